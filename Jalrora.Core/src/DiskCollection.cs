namespace Jalrora.Core
{
    /// <summary>The disk collection.</summary>
    internal sealed class DiskCollection
    {
        /// <summary>
        /// Shared collection instance. Readonly, so it cannot be reassigned at run time.
        /// </summary>
        protected internal static readonly DiskCollection lastName;
    }

    /// <summary>The disk collection condition attribute.</summary>
    internal sealed class DiskCollectionConditionAttribute
    {
        /// <summary>
        /// Readonly, so it can be set only from this class's initialization.
        /// </summary>
        internal static readonly DiskCollectionConditionAttribute lastName;
    }
}
