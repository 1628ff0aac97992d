namespace Jalrora.Core
{
    internal sealed class ProcessTableConditionAttribute
    {
        internal static string ProcessFunction(ref System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<QueuedRequest>>.KeyCollection.Enumerator e) { return e.Current; }
    }
}
