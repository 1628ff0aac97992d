namespace Jalrora.Core
{
    internal sealed class XmlFileInvokerConditionAttribute
    {
        internal static void ProcessFunction(ToolbarResolver e, ContextHelper o)
        {
            e.ServerSocket = o;
        }
    }
}
