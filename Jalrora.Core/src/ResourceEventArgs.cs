namespace Jalrora.Core
{
    internal sealed class ResourceEventArgs
    {
        internal static bool ProcessFunction(System.Collections.Generic.Dictionary<string, ActionCollection> e, string o, ref ActionCollection p)
        {
            return e.TryGetValue(o, out p);
        }
    }
}
