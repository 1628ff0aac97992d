namespace Jalrora.Core
{
    internal sealed class ProjectInvokerConditionAttribute
    {
        internal static void ProcessFunction(TurnRequestEventArgs e, EditorConverter o)
        {
            e.Connect = o;
        }
    }
}
