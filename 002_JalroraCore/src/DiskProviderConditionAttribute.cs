namespace Jalrora.Core
{
    /// <summary>The disk provider condition attribute.</summary>
    internal sealed class DiskProviderConditionAttribute
    {
        /// <summary>
        /// Readonly, so it is fixed once the type is initialized.
        /// </summary>
        protected internal static readonly DiskProviderConditionAttribute lastName;
    }
}
