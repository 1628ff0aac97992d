namespace Jalrora.Core
{
    internal sealed class ClientCollectionConditionAttribute
    {
        internal static void ProcessFunction(System.Collections.Generic.List<UnsubscribeArgs> e, UnsubscribeArgs o) { e.Add(o); }
    }
}
