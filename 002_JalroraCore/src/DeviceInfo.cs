namespace Jalrora.Core
{
    /// <summary>The device information.</summary>
    internal sealed class DeviceInfo
    {
        /// <summary>
        /// Shared info instance. Readonly, so it is fixed once the type is initialized.
        /// </summary>
        internal static readonly DeviceInfo lastName;
    }

    /// <summary>The device information condition attribute.</summary>
    internal sealed class DeviceInfoConditionAttribute
    {
        /// <summary>
        /// Readonly static, so only this class's initialization can set it.
        /// </summary>
        internal static readonly DeviceInfoConditionAttribute lastName;
    }
}
