namespace Jalrora.Core
{
    internal sealed class NetworkServiceConditionAttribute
    {
        internal static System.Collections.Generic.Dictionary<string, QueueLayout<EditorFactory>>.KeyCollection.Enumerator ProcessFunction(System.Collections.Generic.Dictionary<string, QueueLayout<EditorFactory>>.KeyCollection e)
        {
            return e.GetEnumerator();
        }
    }
}
