namespace Jalrora.Core
{
    internal sealed class ServerTypeConditionAttribute
    {
        internal static void ProcessFunction(DiskStream e, long o)
        {
            e.SctpMaxMessageSize = o;
        }
    }
}
