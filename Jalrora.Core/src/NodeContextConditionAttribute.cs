namespace Jalrora.Core
{
    internal sealed class NodeContextConditionAttribute
    {
        internal static Callback<string> ProcessFunction(MediaStream e)
        {
            return e.OnPeerClose;
        }
    }
}
