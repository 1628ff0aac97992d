/*
 * Declares only a static field of its own type, left null.
 */
namespace Jalrora.Core
{
    /// <summary>The device condition attribute.</summary>
    internal sealed class DeviceConditionAttribute
    {
        protected internal static readonly DeviceConditionAttribute lastName;
    }
}
