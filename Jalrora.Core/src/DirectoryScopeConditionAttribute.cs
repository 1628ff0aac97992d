namespace Jalrora.Core
{
    /// <summary>The directory scope condition attribute.</summary>
    internal sealed class DirectoryScopeConditionAttribute
    {
        /// <summary>
        /// Readonly, so only this class's static initialization can assign it.
        /// </summary>
        internal static readonly DirectoryScopeConditionAttribute lastName;
    }
}
