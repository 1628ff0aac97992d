/*
 * Adds a log message at each step of a DTLS client handshake, on top of the BouncyCastle base
 * protocol. Each override writes one debug message and then calls the base method with the same
 * arguments. It returns the base result unchanged, so the handshake's messages and results are
 * exactly those of DtlsClientProtocol. The only state involved is the base class's own; the
 * overrides add no fields.
 */
using Org.BouncyCastle.Crypto.Tls;
using Org.BouncyCastle.Security;

namespace Jalrora.Core
{
    /// <summary>
    /// A DTLS client protocol that logs a message on entering each handshake stage and then passes
    /// the work to the base class, so its standard processing order is kept.
    /// </summary>
    internal sealed class ConfigConverter : DtlsClientProtocol
    {
        /// <summary>
        /// A fresh SecureRandom is created for each instance and handed to the base class, which
        /// uses it as the randomness source for the handshakes it runs.
        /// </summary>
        public ConfigConverter() : base(new SecureRandom())
        {
        }


        /// <summary>
        /// The log call comes before the base call, so the message is written even when the base
        /// method then rejects the body by throwing. The same order holds in every override below.
        /// </summary>
        protected override void ProcessCertificateRequest(DtlsClientProtocol.ClientHandshakeState state, byte[] body)
        {
            LogManager.Debug(ToolboxLoader.ProcessFunction(6131));
            base.ProcessCertificateRequest(state, body);
        }
        

        protected override void ProcessCertificateStatus(DtlsClientProtocol.ClientHandshakeState state, byte[] body)
        {
            LogManager.Debug(ToolboxLoader.ProcessFunction(6224));
            base.ProcessCertificateStatus(state, body);
        }

        protected override void ProcessFinished(byte[] body, byte[] expected_verify_data)
        {
            LogManager.Debug(ToolboxLoader.ProcessFunction(6315));
            base.ProcessFinished(body, expected_verify_data);
        }

        /// <summary>
        /// The base return value is passed back untouched, so the handshake proceeds exactly as it
        /// would without this override.
        /// </summary>
        protected override byte[] ProcessHelloVerifyRequest(DtlsClientProtocol.ClientHandshakeState state, byte[] body)
        {
            LogManager.Debug(ToolboxLoader.ProcessFunction(6386));
            return base.ProcessHelloVerifyRequest(state, body);
        }

        protected override void ProcessNewSessionTicket(DtlsClientProtocol.ClientHandshakeState state, byte[] body)
        {
            LogManager.Debug(ToolboxLoader.ProcessFunction(6481));
            base.ProcessNewSessionTicket(state, body);
        }

        /// <summary>
        /// Returns the certificate the base parsed, with nothing changed. Any checks on it happen
        /// in the TlsAuthentication the client supplies, not here.
        /// </summary>
        protected override Org.BouncyCastle.Crypto.Tls.Certificate ProcessServerCertificate(DtlsClientProtocol.ClientHandshakeState state, byte[] body)
        {
            LogManager.Debug(ToolboxLoader.ProcessFunction(6572));
            return base.ProcessServerCertificate(state, body);
        }

        protected override void ProcessServerHello(DtlsClientProtocol.ClientHandshakeState state, byte[] body)
        {
            LogManager.Debug(ToolboxLoader.ProcessFunction(6663));
            base.ProcessServerHello(state, body);
        }

        protected override void ProcessServerKeyExchange(DtlsClientProtocol.ClientHandshakeState state, byte[] body)
        {
            LogManager.Debug(ToolboxLoader.ProcessFunction(6742));
            base.ProcessServerKeyExchange(state, body);
        }

        /// <summary>
        /// The logged message adds no data to the signature. The returned bytes are exactly what
        /// the base produced.
        /// </summary>
        protected override byte[] GenerateCertificateVerify(DtlsClientProtocol.ClientHandshakeState state, DigitallySigned certificateVerify)
        {
            LogManager.Debug(ToolboxLoader.ProcessFunction(6835));
            return base.GenerateCertificateVerify(state, certificateVerify);
        }

        /// <summary>
        /// The hello bytes come entirely from the base and the supplied TlsClient. Logging here
        /// marks the start of each handshake attempt.
        /// </summary>
        protected override byte[] GenerateClientHello(DtlsClientProtocol.ClientHandshakeState state, TlsClient client)
        {
            LogManager.Debug(ToolboxLoader.ProcessFunction(6926));
            return base.GenerateClientHello(state, client);
        }

        protected override byte[] GenerateClientKeyExchange(DtlsClientProtocol.ClientHandshakeState state)
        {
            LogManager.Debug(ToolboxLoader.ProcessFunction(7005));
            return base.GenerateClientKeyExchange(state);
        }
    }
}
