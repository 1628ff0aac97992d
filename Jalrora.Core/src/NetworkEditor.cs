namespace Jalrora.Core
{
    internal sealed class NetworkEditor
    {
        internal static string QuoteSymbol(PageSet e)
        {
            return e.LocalIPAddress;
        }

        internal static string ProcessFunction(PageSet e)
        {
            return e.LocalIPAddress;
        }
    }
}
