namespace Jalrora.Core
{
    internal sealed class GroupCollectionConditionAttribute
    {
        internal static bool ProcessFunction(System.Collections.Generic.Dictionary<string, QueueLayout<EditorFactory>> e, string o, ref QueueLayout<EditorFactory> p)
        {
            return e.TryGetValue(o, out p);
        }
    }
}
