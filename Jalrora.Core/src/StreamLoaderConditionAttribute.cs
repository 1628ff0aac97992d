namespace Jalrora.Core
{
    internal sealed class StreamLoaderConditionAttribute
    {
        internal static QueueLayout<EditorFactory> ProcessFunction(System.Collections.Generic.List<QueueLayout<EditorFactory>> e, int o)
        {
            return e[o];
        }
    }
}
