namespace Jalrora.Core
{
    internal sealed class ToolboxType
    {
        internal static int ProcessFunction(AddinScope e)
        {
            return e.Port;
        }

        internal static int QuoteSymbol(AddinScope e)
        {
            return e.Port;
        }
    }
}
