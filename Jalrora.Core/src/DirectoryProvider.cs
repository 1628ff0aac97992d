/*
 * Stores an encryption key string on a group scope; the text is passed on as given, with no format
 * check here.
 */
namespace Jalrora.Core
{
    /// <summary>The directory provider.</summary>
    internal sealed class DirectoryProvider
    {
        internal static readonly DirectoryProvider lastName;
    }

    /// <summary>The directory provider condition attribute.</summary>
    internal sealed class DirectoryProviderConditionAttribute
    {
        internal static readonly DirectoryProviderConditionAttribute lastName;

        internal static void ProcessFunction(GroupScope e, string o)
        {
            e.EncryptionKey = o;
        }
    }
}
