namespace Jalrora.Core
{
    /// <summary>The disk table.</summary>
    internal sealed class DiskTable
    {
        /// <summary>
        /// Shared table instance. Readonly, so it cannot be replaced at run time.
        /// </summary>
        protected internal static readonly DiskTable lastName;
    }

    /// <summary>The disk table condition attribute.</summary>
    internal sealed class DiskTableConditionAttribute
    {
        /// <summary>
        /// Readonly, so it can be set only during static initialization.
        /// </summary>
        internal static readonly DiskTableConditionAttribute lastName;
    }
}
