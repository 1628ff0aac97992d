namespace Jalrora.Core
{
    internal sealed class BitmapContextConditionAttribute
    {
        internal static void ProcessFunction(QueueTable e, AddinScope[] o)
        {
            e.ServerAddresses = o;
        }
    }
}
