namespace Jalrora.Core
{
    internal sealed class DirectoryScopeActionInfo
    {
        /// <summary>
        /// Both generic arguments must match exactly, or the cast throws.
        /// </summary>
        internal static IconHelper<PathOptions, Store> ProcessFunction(object e)
        {
            return (IconHelper<PathOptions, Store>)e;
        }
    }
}
