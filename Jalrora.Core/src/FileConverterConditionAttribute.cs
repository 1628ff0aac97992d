namespace Jalrora.Core
{
    internal sealed class FileConverterConditionAttribute
    {
        internal static System.Collections.Generic.Dictionary<string, QueueLayout<EditorFactory>>.KeyCollection ProcessFunction(System.Collections.Generic.Dictionary<string, QueueLayout<EditorFactory>> e)
        {
            return e.Keys;
        }
    }
}
