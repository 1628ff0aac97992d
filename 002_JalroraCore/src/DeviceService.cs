namespace Jalrora.Core
{
    /// <summary>The device service.</summary>
    internal sealed class DeviceService
    {
        /// <summary>
        /// Shared service instance. Readonly, so it cannot be swapped at run time.
        /// </summary>
        protected internal static readonly DeviceService lastName;
    }

    /// <summary>The device service condition attribute.</summary>
    internal sealed class DeviceServiceConditionAttribute
    {
        /// <summary>
        /// Readonly, so only this class's static initialization can assign it.
        /// </summary>
        internal static readonly DeviceServiceConditionAttribute lastName;
    }
}
