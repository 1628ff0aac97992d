namespace Jalrora.Core
{
    internal sealed class StoreProviderConditionAttribute
    {
        internal static void ProcessFunction(MediaStream e, bool o)
        {
            e.MultiplexRtpRtcp = o;
        }
    }
}
