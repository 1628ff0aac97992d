namespace Jalrora.Core
{
    internal sealed class WindowSettingsConditionAttribute
    {
        internal static void ProcessFunction(NetworkStream e, TransportAddress o)
        {
            e.ServerAddress = o;
        }
    }
}
