namespace Jalrora.Core
{
    /// <summary>The directory serializer condition attribute.</summary>
    internal sealed class DirectorySerializerConditionAttribute
    {
        /// <summary>
        /// Readonly static, so it is fixed once the type is initialized.
        /// </summary>
        internal static readonly DirectorySerializerConditionAttribute lastName;
    }
}
