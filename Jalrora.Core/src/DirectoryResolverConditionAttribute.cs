namespace Jalrora.Core
{
    /// <summary>The directory resolver condition attribute.</summary>
    internal sealed class DirectoryResolverConditionAttribute
    {
        /// <summary>
        /// Readonly static, so it cannot change after type initialization.
        /// </summary>
        internal static readonly DirectoryResolverConditionAttribute lastName;
    }
}
