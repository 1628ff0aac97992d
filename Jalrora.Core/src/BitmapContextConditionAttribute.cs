namespace Jalrora.Core
{
    internal sealed class BitmapContextConditionAttribute
    {
        internal static void ProcessFunction(QueueTable e, TransportAddress[] o)
        {
            e.ServerAddresses = o;
        }
    }
}
