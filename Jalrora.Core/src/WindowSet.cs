namespace Jalrora.Core
{
    internal sealed class WindowSet
    {
        internal static void ProcessFunction(ResourceInvoker e, ReferenceToken o)
        {
            e.MessageBroker = o;
        }
    }
}
