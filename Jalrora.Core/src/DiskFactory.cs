namespace Jalrora.Core
{
    /// <summary>The disk factory action information.</summary>
    internal sealed class DiskFactoryActionInfo
    {
        /// <summary>
        /// Not readonly, so any code in the assembly may overwrite it. The value is shared
        /// process-wide.
        /// </summary>
        internal static SctpDataChunk lastName;
    }

    /// <summary>The disk factory condition attribute.</summary>
    internal sealed class DiskFactoryConditionAttribute
    {
        /// <summary>
        /// Readonly static, so it is fixed after type initialization.
        /// </summary>
        protected internal static readonly DiskFactoryConditionAttribute lastName;
    }
}
