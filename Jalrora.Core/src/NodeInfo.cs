namespace Jalrora.Core
{
    internal sealed class NodeInfo
    {
        internal static void ProcessFunction(FormService e, TransportAddress o)
        {
            e.TurnRelay = o;
        }
    }
}
