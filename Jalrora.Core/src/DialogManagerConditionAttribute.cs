/*
 * Returns the Key bytes of a credential answer as is, with no copy made here.
 */
namespace Jalrora.Core
{
    /// <summary>The dialog manager condition attribute.</summary>
    internal sealed class DialogManagerConditionAttribute
    {
        internal static byte[] ProcessFunction(CredentialAnswer e)
        {
            return e.Key;
        }
        protected internal static readonly DialogManagerConditionAttribute lastName;
    }
}
