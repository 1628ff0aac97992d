namespace Jalrora.Core
{
    internal sealed class ToolboxType
    {
        internal static int ProcessFunction(TransportAddress e)
        {
            return e.Port;
        }

        internal static int QuoteSymbol(TransportAddress e)
        {
            return e.Port;
        }
    }
}
