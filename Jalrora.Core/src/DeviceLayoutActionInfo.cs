namespace Jalrora.Core
{
    internal sealed class DeviceLayoutActionInfo
    {
        /// <summary>
        /// Both generic arguments must match exactly, or the cast throws.
        /// </summary>
        internal static IconHelper<SignallingClient, AspectSettings> ProcessFunction(object e)
        {
            return (IconHelper<SignallingClient, AspectSettings>)e;
        }
    }
}
