namespace Jalrora.Core
{
    internal sealed class DatabaseStackActionInfo
    {
        /// <summary>
        /// Both generic arguments must match exactly, or the cast throws.
        /// </summary>
        internal static IconHelper<SignallingClient, PartitionToken> ProcessFunction(object e)
        {
            return (IconHelper<SignallingClient, PartitionToken>)e;
        }
    }
}
