namespace Jalrora.Core
{
    internal sealed class BookmarkEditorConditionAttribute
    {
        internal static void ProcessFunction(System.Collections.Generic.List<NodeEditor> e, NodeEditor o) { e.Add(o); }
    }
}
