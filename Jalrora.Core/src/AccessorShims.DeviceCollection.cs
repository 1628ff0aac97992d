namespace Jalrora.Core
{
    /// <summary>The device collection action information.</summary>
    internal sealed class DeviceCollectionActionInfo
    {
        /// <summary>
        /// Not readonly, so any code in the assembly may replace it. Every reader sees the latest
        /// shared value.
        /// </summary>
        internal static SctpStaleCookieCause lastName;
    }

    /// <summary>The device collection condition attribute.</summary>
    internal sealed class DeviceCollectionConditionAttribute
    {
        /// <summary>
        /// Readonly, so the reference cannot change after type initialization.
        /// </summary>
        internal static readonly DeviceCollectionConditionAttribute lastName;
    }
}
