namespace Jalrora.Core
{
    internal sealed class BitmapEventArgs
    {
        internal static void ProcessFunction(PageScope e, DeviceList o)
        {
            e.StateCookieChunk = o;
        }

        internal static void QuoteSymbol(PageScope e, DeviceList o)
        {
            e.StateCookieChunk = o;
        }
    }
}
