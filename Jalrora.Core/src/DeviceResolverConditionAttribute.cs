namespace Jalrora.Core
{
    /// <summary>The device resolver condition attribute.</summary>
    internal sealed class DeviceResolverConditionAttribute
    {
        /// <summary>
        /// Readonly, so it can be set only during static initialization.
        /// </summary>
        internal static readonly DeviceResolverConditionAttribute lastName;
    }
}
