namespace Jalrora.Core
{
    internal sealed class StreamScopeConditionAttribute
    {
        internal static System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<NodeEditor>>.KeyCollection.Enumerator ProcessFunction(System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<NodeEditor>>.KeyCollection e) { return e.GetEnumerator(); }
    }
}
