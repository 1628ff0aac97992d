namespace Jalrora.Core
{
    internal sealed class BitmapEventArgs
    {
        internal static void ProcessFunction(SctpInitAckChunk e, DeviceList o)
        {
            e.StateCookieChunk = o;
        }

        internal static void QuoteSymbol(SctpInitAckChunk e, DeviceList o)
        {
            e.StateCookieChunk = o;
        }
    }
}
