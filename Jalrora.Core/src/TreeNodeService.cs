namespace Jalrora.Core
{
    internal sealed class TreeNodeService
    {
        internal static ReferenceToken ProcessFunction(ClientDesigner e)
        {
            return e.MessageBroker;
        }
        internal static ReferenceToken QuoteSymbol(ClientDesigner e)
        {
            return e.MessageBroker;
        }
    }
}
