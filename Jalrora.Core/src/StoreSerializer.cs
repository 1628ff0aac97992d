namespace Jalrora.Core
{
    internal sealed class StoreSerializer
    {
        internal static void ProcessFunction(ToolboxSerializer e, RegistryType o)
        {
            e.MessageBroker = o;
        }
    }
}
