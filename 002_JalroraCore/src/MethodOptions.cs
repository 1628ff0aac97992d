namespace Jalrora.Core
{
    internal sealed class MethodOptions
    {
        internal static int QuoteSymbol(PageSet e)
        {
            return e.LocalPort;
        }
    }
}
