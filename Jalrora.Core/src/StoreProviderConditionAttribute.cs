namespace Jalrora.Core
{
    internal sealed class StoreProviderConditionAttribute
    {
        internal static void ProcessFunction(RegistryContext e, bool o)
        {
            e.MultiplexRtpRtcp = o;
        }
    }
}
