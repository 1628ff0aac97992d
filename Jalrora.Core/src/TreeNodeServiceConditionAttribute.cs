namespace Jalrora.Core
{
    internal sealed class TreeNodeServiceConditionAttribute
    {
        internal static void ProcessFunction(StoreStack e, bool o) { e.IsRebind = o; }
    }
}
