/*
 * Holds only two static fields of its own type, both without initializer, so both stay null.
 */
namespace Jalrora.Core
{
    /// <summary>The device serializer condition attribute.</summary>
    internal sealed class DeviceSerializerConditionAttribute
    {
        internal static readonly DeviceSerializerConditionAttribute lastName;
        protected internal static readonly DeviceSerializerConditionAttribute nameHeader;
    }
}
