namespace Jalrora.Core
{
    internal sealed class ViewConditionAttribute
    {
        internal static bool QuoteSymbol(MediaStream e)
        {
            return e.MultiplexRtpRtcp;
        }

        internal static bool ProcessFunction(MediaStream e)
        {
            return e.MultiplexRtpRtcp;
        }
    }
}
