namespace Jalrora.Core
{
    internal sealed class DirectoryScopeActionInfo
    {
        /// <summary>
        /// Both generic arguments must match exactly, or the cast throws.
        /// </summary>
        internal static IconHelper<SignallingClient, Store> ProcessFunction(object e)
        {
            return (IconHelper<SignallingClient, Store>)e;
        }
    }
}
