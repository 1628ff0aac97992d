namespace Jalrora.Core
{
    internal sealed class BitmapTypeConditionAttribute
    {
        internal static bool ProcessFunction(System.Collections.Generic.Dictionary<string, QueueLayout<EditorFactory>> e, string o)
        {
            return e.Remove(o);
        }
    }
}
