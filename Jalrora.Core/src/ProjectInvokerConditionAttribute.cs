namespace Jalrora.Core
{
    internal sealed class ProjectInvokerConditionAttribute
    {
        internal static void ProcessFunction(FileDesigner e, EditorConverter o)
        {
            e.Connect = o;
        }
    }
}
