/*
 * Sends a buffer slice over a Bouncy Castle DTLS transport.
 */
namespace Jalrora.Core
{
    /// <summary>The directory manager.</summary>
    internal sealed class DirectoryManager
    {
        protected internal static readonly DirectoryManager lastName;

        /// <summary>
        /// p is the offset and q the length within o; Bouncy Castle's DtlsTransport sends the slice
        /// as one record and rejects lengths above its send limit.
        /// </summary>
        internal static void ProcessFunction(Org.BouncyCastle.Crypto.Tls.DtlsTransport e, byte[] o, int p, int q)
        {
            e.Send(o, p, q);
        }
    }

    /// <summary>The directory manager condition attribute.</summary>
    internal sealed class DirectoryManagerConditionAttribute
    {
        internal static readonly DirectoryManagerConditionAttribute lastName;
    }
}
