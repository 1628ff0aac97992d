/*
 * Creates an encryptor from a RijndaelManaged instance using its current Key, IV and mode; set
 * those first, since unset ones are generated at random.
 */
namespace Jalrora.Core
{
    /// <summary>The disk.</summary>
    internal sealed class Disk
    {
        protected internal static readonly Disk lastName;

        internal static System.Security.Cryptography.ICryptoTransform ProcessFunction(System.Security.Cryptography.RijndaelManaged e)
        {
            return e.CreateEncryptor();
        }
    }

    /// <summary>The disk condition attribute.</summary>
    internal sealed class DiskConditionAttribute
    {
        internal static readonly DiskConditionAttribute lastName;
    }
}
