namespace Jalrora.Core
{
    internal sealed class ResourceCollection
    {
        internal static bool ProcessFunction(System.Collections.Generic.Dictionary<string, int> e, string o, ref int p)
        {
            return e.TryGetValue(o, out p);
        }
    }
}
