/*
 * Builds a Bouncy Castle TLS CertificateRequest from its three parts and stores a leave callback
 * on join arguments.
 */
namespace Jalrora.Core
{
    /// <summary>The device factory.</summary>
    internal sealed class DeviceFactory
    {
        internal static readonly DeviceFactory lastName;
        /// <summary>
        /// e holds the certificate types, o the supported signature and hash algorithms, p the
        /// acceptable certificate authorities, in the order the Bouncy Castle constructor takes
        /// them.
        /// </summary>
        internal static Org.BouncyCastle.Crypto.Tls.CertificateRequest ProcessFunction(byte[] e, System.Collections.IList o, System.Collections.IList p)
        {
            return new Org.BouncyCastle.Crypto.Tls.CertificateRequest(e, o, p);
        }
    }

    /// <summary>The device factory condition attribute.</summary>
    internal sealed class DeviceFactoryConditionAttribute
    {
        internal static void ProcessFunction(JoinArgs e, Callback<ServerConverter> o)
        {
            e.OnUserLeave = o;
        }
        protected internal static readonly DeviceFactoryConditionAttribute lastName;
    }
}
