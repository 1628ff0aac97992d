namespace Jalrora.Core
{
    internal sealed class DeviceProviderActionInfo
    {
        /// <summary>
        /// Both generic arguments must match exactly, or the cast throws.
        /// </summary>
        internal static IconHelper<SignallingClient, SelectionResolver> ProcessFunction(object e)
        {
            return (IconHelper<SignallingClient, SelectionResolver>)e;
        }
    }
}
