namespace Jalrora.Core
{
    internal sealed class IconLoader
    {
        internal static bool ProcessFunction(ref System.Collections.Generic.Dictionary<string, long>.KeyCollection.Enumerator e)
        {
            return e.MoveNext();
        }
    }
}
