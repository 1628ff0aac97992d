namespace Jalrora.Core
{
    internal sealed class ServerTypeConditionAttribute
    {
        internal static void ProcessFunction(IceComponent e, long o)
        {
            e.SctpMaxMessageSize = o;
        }
    }
}
