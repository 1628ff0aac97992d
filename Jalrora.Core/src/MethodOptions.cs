namespace Jalrora.Core
{
    internal sealed class MethodOptions
    {
        internal static int QuoteSymbol(PageSet e)
        {
            return e.LocalPort;
        }

        internal static int ProcessFunction(PageSet e)
        {
            return e.LocalPort;
        }
    }
}
