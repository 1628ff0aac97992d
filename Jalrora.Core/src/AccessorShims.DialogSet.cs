namespace Jalrora.Core
{
    /// <summary>The dialog set action information.</summary>
    internal sealed class DialogSetActionInfo
    {
        /// <summary>
        /// Not readonly, so any code in the assembly may overwrite it. The value is shared by all
        /// callers.
        /// </summary>
        internal static EditorSite lastName;
    }

    /// <summary>The dialog set condition attribute.</summary>
    internal sealed class DialogSetConditionAttribute
    {
        /// <summary>
        /// Readonly, so it is fixed once the type is initialized.
        /// </summary>
        internal static readonly DialogSetConditionAttribute lastName;
    }
}
