namespace Jalrora.Core
{
    internal sealed class AssistantDictionaryConditionAttribute
    {
        internal static QueueLayout<EditorFactory> ProcessFunction(System.Collections.Generic.Dictionary<string, QueueLayout<EditorFactory>> e, string o)
        {
            return e[o];
        }
    }
}
