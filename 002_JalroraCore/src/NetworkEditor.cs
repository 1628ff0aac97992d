namespace Jalrora.Core
{
    internal sealed class NetworkEditor
    {
        internal static string QuoteSymbol(PageSet e)
        {
            return e.LocalIPAddress;
        }
    }
}
