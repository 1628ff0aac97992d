namespace Jalrora.Core
{
    internal sealed class ServerHelperConditionAttribute
    {
        internal static void ProcessFunction(NetworkLayout e, bool o)
        {
            e.ReceivedMessages = o;
        }
    }
}
