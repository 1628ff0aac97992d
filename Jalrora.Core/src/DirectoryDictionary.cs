namespace Jalrora.Core
{
    /// <summary>The directory dictionary.</summary>
    internal sealed class DirectoryDictionary
    {
        /// <summary>
        /// Shared dictionary instance. Readonly, so it cannot be reassigned at run time.
        /// </summary>
        internal static readonly DirectoryDictionary lastName;
    }

    /// <summary>The directory dictionary condition attribute.</summary>
    internal sealed class DirectoryDictionaryConditionAttribute
    {
        /// <summary>
        /// Readonly static, so only this class's initialization can assign it.
        /// </summary>
        protected internal static readonly DirectoryDictionaryConditionAttribute lastName;
    }
}
