namespace Jalrora.Core
{
    internal sealed class ServerCollection
    {
        internal static bool ProcessFunction(System.Collections.Generic.Dictionary<string, ActionCollection> e, string o)
        {
            return e.ContainsKey(o);
        }
    }
}
