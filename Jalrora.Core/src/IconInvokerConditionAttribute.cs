namespace Jalrora.Core
{
    internal sealed class IconInvokerConditionAttribute
    {
        internal static void ProcessFunction(PaneLoader e, HostCandidate o)
        {
            e.HostCandidate = o;
        }
    }
}
