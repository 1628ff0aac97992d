namespace Jalrora.Core
{
    /// <summary>The dialog helper condition attribute.</summary>
    internal sealed class DialogHelperConditionAttribute
    {
        /// <summary>
        /// Readonly, so it can be set only during static initialization.
        /// </summary>
        internal static readonly DialogHelperConditionAttribute lastName;
    }
}
