namespace Jalrora.Core
{
    internal sealed class ViewConditionAttribute
    {
        internal static bool QuoteSymbol(RegistryContext e)
        {
            return e.MultiplexRtpRtcp;
        }
    }
}
