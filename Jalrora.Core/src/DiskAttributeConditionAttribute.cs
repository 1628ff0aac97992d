namespace Jalrora.Core
{
    /// <summary>The disk attribute condition attribute.</summary>
    internal sealed class DiskAttributeConditionAttribute
    {
        /// <summary>
        /// Readonly static, so it is fixed once the type is initialized.
        /// </summary>
        internal static readonly DiskAttributeConditionAttribute lastName;
    }
}
