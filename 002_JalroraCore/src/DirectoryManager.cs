namespace Jalrora.Core
{
    /// <summary>The directory manager.</summary>
    internal sealed class DirectoryManager
    {
        /// <summary>
        /// Shared manager instance. Readonly, so it cannot be reassigned at run time.
        /// </summary>
        protected internal static readonly DirectoryManager lastName;
    }

    /// <summary>The directory manager condition attribute.</summary>
    internal sealed class DirectoryManagerConditionAttribute
    {
        /// <summary>
        /// Readonly static, so it is fixed after type initialization.
        /// </summary>
        internal static readonly DirectoryManagerConditionAttribute lastName;
    }
}
