/*
 * A server-side BouncyCastle DTLS protocol, seeded with a fresh SecureRandom. Each overridden
 * handshake step passes its arguments straight to the base implementation and returns that result
 * unchanged, so the handshake behaves exactly as DtlsServerProtocol defines it.
 */
using Org.BouncyCastle.Crypto.Tls;
using Org.BouncyCastle.Security;

namespace Jalrora.Core
{
    /// <summary>
    /// The wrapper to handle the server DTLS Connections.
    /// </summary>
    internal sealed class FileService : DtlsServerProtocol
    {
        public FileService() : base(new SecureRandom())
        {
        }

        /// <summary>
        /// These handlers for incoming client handshake messages each forward the state and message
        /// body to the base class without inspecting them.
        /// </summary>
        protected override void ProcessCertificateVerify(ServerHandshakeState state, byte[] body, TlsHandshakeHash prepareFinishHash)
        {
            base.ProcessCertificateVerify(state, body, prepareFinishHash);
        }

        protected override void ProcessClientCertificate(ServerHandshakeState state, byte[] body)
        {
            base.ProcessClientCertificate(state, body);
        }

        protected override void ProcessClientHello(ServerHandshakeState state, byte[] body)
        {
            base.ProcessClientHello(state, body);
        }

        protected override void ProcessClientKeyExchange(ServerHandshakeState state, byte[] body)
        {
            base.ProcessClientKeyExchange(state, body);
        }

        protected override void ProcessFinished(byte[] body, byte[] expected_verify_data)
        {
            base.ProcessFinished(body, expected_verify_data );
        }

        /// <summary>
        /// These builders for outgoing server handshake messages each return the bytes produced by
        /// the base class, unmodified.
        /// </summary>
        protected override byte[] GenerateCertificateRequest(ServerHandshakeState state, CertificateRequest certificateRequest)
        {
            return base.GenerateCertificateRequest(state, certificateRequest);
        }

        protected override byte[] GenerateCertificateStatus(ServerHandshakeState state, CertificateStatus certificateStatus)
        {
            return base.GenerateCertificateStatus(state, certificateStatus);
        }

        protected override byte[] GenerateNewSessionTicket(ServerHandshakeState state, NewSessionTicket newSessionTicket)
        {
            return base.GenerateNewSessionTicket(state, newSessionTicket);
        }

        protected override byte[] GenerateServerHello(ServerHandshakeState state)
        {
            return base.GenerateServerHello(state);
        }
    }
}
