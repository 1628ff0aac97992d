namespace Jalrora.Core
{
    internal sealed class SymbolConverter
    {
        /// <summary>
        /// True for a channel in a reserved namespace (meta or service), which user requests may not use.
        /// </summary>
        internal static bool ProcessFunction(string e)
        {
            return e.StartsWith("/meta/", System.StringComparison.OrdinalIgnoreCase) || e.StartsWith(VALMEBEX.WebSync.Message.ServicePrefix + "/", System.StringComparison.OrdinalIgnoreCase);
        }
    }
}
