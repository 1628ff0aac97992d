namespace Jalrora.Core
{
    internal sealed class BookmarkSetConditionAttribute
    {
        internal static bool ProcessFunction(System.Collections.Generic.Dictionary<string, RegistryFactory> e, string o)
        {
            return e.ContainsKey(o);
        }
    }
}
