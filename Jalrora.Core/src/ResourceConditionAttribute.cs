namespace Jalrora.Core
{
    internal sealed class ResourceConditionAttribute
    {
        /// <summary>
        /// Runs the client handshake over the datagram transport; blocks until it completes or fails.
        /// </summary>
        internal static Org.BouncyCastle.Crypto.Tls.DtlsTransport ProcessFunction(Org.BouncyCastle.Crypto.Tls.DtlsClientProtocol e, Org.BouncyCastle.Crypto.Tls.TlsClient o, Org.BouncyCastle.Crypto.Tls.DatagramTransport p)
        {
            return e.Connect(o, p);
        }
    }
}
