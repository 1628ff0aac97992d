namespace Jalrora.Core
{
    internal sealed class ViewManager
    {
        internal static bool ProcessFunction(ref System.Collections.Generic.Dictionary<string, string>.KeyCollection.Enumerator e)
        {
            return e.MoveNext();
        }
    }
}
