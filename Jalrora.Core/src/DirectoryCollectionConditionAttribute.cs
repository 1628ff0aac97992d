namespace Jalrora.Core
{
    /// <summary>The directory collection condition attribute.</summary>
    internal sealed class DirectoryCollectionConditionAttribute
    {
        /// <summary>
        /// Readonly, so it can be set only during static initialization.
        /// </summary>
        internal static readonly DirectoryCollectionConditionAttribute lastName;
    }
}
