namespace Jalrora.Core
{
    internal sealed class BookmarkEditorConditionAttribute
    {
        internal static void ProcessFunction(System.Collections.Generic.List<QueuedRequest> e, QueuedRequest o) { e.Add(o); }
    }
}
