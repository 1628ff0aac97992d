namespace Jalrora.Core
{
    internal sealed class ClientCollectionConditionAttribute
    {
        internal static void ProcessFunction(System.Collections.Generic.List<ConnectionSite> e, ConnectionSite o) { e.Add(o); }
    }
}
