namespace Jalrora.Core
{
    internal sealed class ViewConditionAttribute
    {
        internal static bool QuoteSymbol(RegistryContext e)
        {
            return e.MultiplexRtpRtcp;
        }

        internal static bool ProcessFunction(RegistryContext e)
        {
            return e.MultiplexRtpRtcp;
        }
    }
}
