namespace Jalrora.Core
{
    /// <summary>The device stack action information.</summary>
    internal sealed class DeviceStackActionInfo
    {
        /// <summary>
        /// Not readonly, so any code in the assembly may overwrite it. All readers share the
        /// current value.
        /// </summary>
        internal static PartitionType lastName;
    }

    /// <summary>The device stack implementation.</summary>
    internal sealed class DeviceStackConditionAttribute
    {
        /// <summary>
        /// Readonly, so it can be set only from this class's initialization.
        /// </summary>
        protected internal static readonly DeviceStackConditionAttribute lastName;
    }
}
