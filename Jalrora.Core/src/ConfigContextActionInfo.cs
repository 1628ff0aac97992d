namespace Jalrora.Core
{
    internal sealed class ConfigContextActionInfo
    {
        /// <summary>
        /// Both generic arguments must match exactly, or the cast throws.
        /// </summary>
        internal static IconHelper<SignallingClient, ViewSet> ProcessFunction(object e)
        {
            return (IconHelper<SignallingClient, ViewSet>)e;
        }
    }
}
