namespace Jalrora.Core
{
    internal sealed class StreamScopeConditionAttribute
    {
        internal static System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<QueuedRequest>>.KeyCollection.Enumerator ProcessFunction(System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<QueuedRequest>>.KeyCollection e) { return e.GetEnumerator(); }
    }
}
