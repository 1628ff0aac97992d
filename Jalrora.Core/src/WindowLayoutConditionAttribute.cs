namespace Jalrora.Core
{
    internal sealed class WindowLayoutConditionAttribute
    {
        internal static bool ProcessFunction(System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, VALMEBEX.WebSync.Record>> e, string o)
        {
            return e.Remove(o);
        }
    }
}
