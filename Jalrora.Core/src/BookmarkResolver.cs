namespace Jalrora.Core
{
    internal sealed class BookmarkResolver
    {
        internal static bool ProcessFunction(ref System.Collections.Generic.Dictionary<string, object>.KeyCollection.Enumerator e)
        {
            return e.MoveNext();
        }
    }
}
