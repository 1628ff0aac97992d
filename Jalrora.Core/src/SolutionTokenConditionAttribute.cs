namespace Jalrora.Core
{
    internal sealed class SolutionTokenConditionAttribute
    {
        internal static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, QueueLayout<EditorFactory>>>.KeyCollection ProcessFunction(System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, QueueLayout<EditorFactory>>> e)
        {
            return e.Keys;
        }
    }
}
