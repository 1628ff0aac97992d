namespace Jalrora.Core
{
    /// <summary>The disk manager.</summary>
    internal sealed class DiskManager
    {
        /// <summary>
        /// Shared manager instance. Readonly, so it is fixed after type initialization.
        /// </summary>
        protected internal static readonly DiskManager lastName;
    }

    /// <summary>The disk manager condition attribute.</summary>
    internal sealed class DiskManagerConditionAttribute
    {
        /// <summary>
        /// Readonly, so it can be set only during static initialization.
        /// </summary>
        protected internal static readonly DiskManagerConditionAttribute lastName;
    }
}
