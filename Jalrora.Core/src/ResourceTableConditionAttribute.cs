namespace Jalrora.Core
{
    internal sealed class ResourceTableConditionAttribute
    {
        internal static QueueLayout<EditorFactory> ProcessFunction(OptionsOptions e) { return e.OnReceive; }
    }
}
