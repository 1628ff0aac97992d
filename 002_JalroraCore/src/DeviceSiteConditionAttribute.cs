namespace Jalrora.Core
{
    /// <summary>The device site condition attribute.</summary>
    internal sealed class DeviceSiteConditionAttribute
    {
        /// <summary>
        /// Readonly static, so it is fixed after type initialization.
        /// </summary>
        internal static readonly DeviceSiteConditionAttribute lastName;
    }
}
