namespace Jalrora.Core
{
    /// <summary>The device event arguments condition attribute.</summary>
    internal sealed class DeviceEventArgsConditionAttribute
    {
        /// <summary>
        /// Readonly, so only static initialization of this class can assign it.
        /// </summary>
        protected internal static readonly DeviceEventArgsConditionAttribute lastName;
    }
}
