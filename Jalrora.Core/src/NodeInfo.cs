namespace Jalrora.Core
{
    internal sealed class NodeInfo
    {
        internal static void ProcessFunction(FormService e, AddinScope o)
        {
            e.TurnRelay = o;
        }
    }
}
