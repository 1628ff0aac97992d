namespace Jalrora.Core
{
    internal sealed class IconInvokerConditionAttribute
    {
        internal static void ProcessFunction(PaneLoader e, PathSettings o)
        {
            e.HostCandidate = o;
        }
    }
}
