namespace Jalrora.Core
{
    internal sealed class DeviceResolverActionInfo
    {
        /// <summary>
        /// Both generic arguments must match exactly, or the cast throws.
        /// </summary>
        internal static IconHelper<SignallingClient, MenuItemConverter> ProcessFunction(object e)
        {
            return (IconHelper<SignallingClient, MenuItemConverter>)e;
        }
    }
}
