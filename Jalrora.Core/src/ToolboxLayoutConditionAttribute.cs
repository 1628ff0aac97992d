namespace Jalrora.Core
{
    internal sealed class ToolboxLayoutConditionAttribute
    {
        internal static bool ProcessFunction(ref System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<QueuedRequest>>.KeyCollection.Enumerator e) { return e.MoveNext(); }
    }
}
