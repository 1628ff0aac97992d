namespace Jalrora.Core
{
    /// <summary>The directory tree.</summary>
    internal sealed class DirectoryTree
    {
        /// <summary>
        /// Shared tree instance. Readonly, so it cannot be replaced at run time.
        /// </summary>
        protected internal static readonly DirectoryTree lastName;
    }

    /// <summary>The directory tree condition attribute.</summary>
    internal sealed class DirectoryTreeConditionAttribute
    {
        /// <summary>
        /// Readonly, so it can be set only during static initialization.
        /// </summary>
        protected internal static readonly DirectoryTreeConditionAttribute lastName;
    }
}
