namespace Jalrora.Core
{
    internal sealed class EmulatorInfoActionInfo
    {
        /// <summary>
        /// Both generic arguments must match exactly, or the cast throws.
        /// </summary>
        internal static IconHelper<SignallingClient, VectorLoader> ProcessFunction(object e)
        {
            return (IconHelper<SignallingClient, VectorLoader>)e;
        }
    }
}
