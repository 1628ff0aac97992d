namespace Jalrora.Core
{
    internal sealed class WindowContext
    {
        /// <summary>
        /// Normalises a name or fingerprint for comparison: lower case; null stays null.
        /// </summary>
        internal static string ProcessFunction(string e)
        {
            return e == null ? null : e.ToLowerInvariant();
        }
    }
}
