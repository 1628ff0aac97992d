namespace Jalrora.Core
{
    internal sealed class ProjectProviderConditionAttribute
    {
        internal static int ProcessFunction(System.Collections.Generic.Dictionary<string, QueueLayout<EditorFactory>> e)
        {
            return e.Count;
        }
    }
}
