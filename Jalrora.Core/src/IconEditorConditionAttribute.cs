namespace Jalrora.Core
{
    internal sealed class IconEditorConditionAttribute
    {
        internal static void ProcessFunction(FileDesigner e, MethodSet o)
        {
            e.Refresh = o;
        }
    }
}
