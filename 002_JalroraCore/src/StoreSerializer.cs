namespace Jalrora.Core
{
    internal sealed class StoreSerializer
    {
        internal static void ProcessFunction(ToolboxSerializer e, PageSettings o)
        {
            e.MessageBroker = o;
        }
    }
}
