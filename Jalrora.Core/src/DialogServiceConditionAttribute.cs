namespace Jalrora.Core
{
    /// <summary>The dialog service condition attribute.</summary>
    internal sealed class DialogServiceConditionAttribute
    {
        /// <summary>
        /// Readonly, so it can be set only during static initialization.
        /// </summary>
        internal static readonly DialogServiceConditionAttribute lastName;
    }
}
