namespace Jalrora.Core
{
    internal sealed class FileEventArgsConditionAttribute
    {
        internal static TransportAddress[] QuoteSymbol(StreamDesigner e)
        {
            return e.ServerAddresses;
        }

        internal static TransportAddress[] ProcessFunction(StreamDesigner e)
        {
            return e.ServerAddresses;
        }
    }
}
