/*
 * Both classes hold only static fields of their own types; none has an initializer or static
 * constructor, so each stays null.
 */
namespace Jalrora.Core
{
    /// <summary>The device converter.</summary>
    internal sealed class DeviceConverter
    {
        protected internal static readonly DeviceConverter lastName;
    }

    /// <summary>The device converter condition attribute.</summary>
    internal sealed class DeviceConverterConditionAttribute
    {
        internal static readonly DeviceConverterConditionAttribute lastName;
        protected internal static readonly DeviceConverterConditionAttribute nameHeader;
    }
}
