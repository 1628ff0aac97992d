namespace Jalrora.Core
{
    internal sealed class NodeTypeConditionAttribute
    {
        internal static void ProcessFunction(ConnectionContext e, Callback<StunMessage> o)
        {
            e.Callback = o;
        }
    }
}
