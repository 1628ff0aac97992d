/*
 * Implements BouncyCastle's TlsAuthentication for a client handshake. It checks the server's
 * certificate against an expected fingerprint, and it supplies an RSA client certificate when the
 * server asks for one. NotifyServerCertificate picks a hash route by looking up an algorithm name
 * in a shared, lazily built dictionary. It hashes the first certificate and compares the result
 * with an expected value derived from this instance, aborting with a TlsFatalAlert on any failure.
 * GetClientCredentials chooses a signature algorithm and rebuilds the private key and certificate
 * from data reached through MenuStream. It then combines them with the TlsContext kept since
 * construction.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Crypto.Tls;
using Org.BouncyCastle.Math;

namespace Jalrora.Core
{
    internal sealed class EmulatorInvoker : TlsAuthentication
    {
        /// <summary>
        /// The context is stored for later use by GetClientCredentials. Each of the other three
        /// arguments is handed, together with this instance, to its own helper call.
        /// </summary>
        public EmulatorInvoker(TlsContext context, SelfSignedCertificate certificate, string expectedPublicKeyID, string strPrivateKey)
        {
            this.context = context;
            PartitionLoader.ProcessFunction(this, certificate);
            ActivityTable.ProcessFunction(this, expectedPublicKeyID);
            DomainSet.ProcessFunction(this, strPrivateKey);
        }

        /// <summary>
        /// The setter is internal, so only code in this assembly can change the value; the same
        /// holds for RemoteFingerprint and Certificate.
        /// </summary>
        public string RemoteFingerprintAlgorithm
        {
            get
            {
                return this.remoteFingerprintAlgorithm;
            }

            internal set
            {
                this.remoteFingerprintAlgorithm = value;
            }
        }

        public string RemoteFingerprint
        {
            get
            {
                return this.remoteFingerprint;
            }

            internal set
            {
                this.remoteFingerprint = value;
            }
        }

        public SelfSignedCertificate Certificate
        {
            get
            {
                return this.certificate;
            }

            internal set
            {
                this.certificate = value;
            }
        }

        /// <summary>
        /// Any failed step throws a TlsFatalAlert, which makes BouncyCastle abort the handshake.
        /// Each failure carries its own alert code from StreamCollection, so a missing certificate,
        /// an empty chain, an unknown algorithm and a rejected comparison can be told apart.
        /// </summary>
        public void NotifyServerCertificate(Org.BouncyCastle.Crypto.Tls.Certificate serverCertificate)
        {
            checked
            {
                int num = 0;
                if (serverCertificate == null)
                {
                    TlsFatalAlert ex = OutlineContext.ProcessFunction((byte)StreamCollection.ProcessFunction(7676));
                    throw ex;
                }
                // A null array and a zero-length array are rejected the same way, since there is
                // nothing to hash.
                X509CertificateStructure[] certs = AssistantSite.ProcessFunction(serverCertificate);
                if (certs == null || (int)NodeLoaderActionInfo.ProcessFunction(certs) == 0)
                {
                    TlsFatalAlert ex = OutlineContext.ProcessFunction((byte)StreamCollection.ProcessFunction(7680));
                    throw ex;
                }
                X509CertificateStructure x509CertificateStructure = certs[StreamCollection.ProcessFunction(7684)];
                string algorithmID = StreamQueueConditionAttribute.lastName;

                string str = Memory.ProcessFunction(this);
                string algorithm = WindowContext.ProcessFunction(str);
                bool matched = false;
                if (algorithm != null)
                {
                    // The dictionary is built on the first call and then kept in the static
                    // QueueSettings.auq. It maps six names to the numbers that select a hash route
                    // below, and later instances reuse it.
                    if (QueueSettings.auq == null)
                    {
                        Dictionary<string, int> dictionary = SelectionConverter.ProcessFunction(StreamCollection.ProcessFunction(7688));
                        DiskType.QuoteSymbol(dictionary, ToolboxLoader.ProcessFunction(5976), StreamCollection.ProcessFunction(7692));
                        DiskType.QuoteSymbol(dictionary, ToolboxLoader.ProcessFunction(5985), StreamCollection.ProcessFunction(7696));
                        DiskType.QuoteSymbol(dictionary, ToolboxLoader.ProcessFunction(5998), StreamCollection.ProcessFunction(7700));
                        DiskType.QuoteSymbol(dictionary, ToolboxLoader.ProcessFunction(6013), StreamCollection.ProcessFunction(7704));
                        DiskType.QuoteSymbol(dictionary, ToolboxLoader.ProcessFunction(6020), StreamCollection.ProcessFunction(7708));
                        DiskType.QuoteSymbol(dictionary, ToolboxLoader.ProcessFunction(6029), StreamCollection.ProcessFunction(7712));
                        QueueSettings.auq = dictionary;
                    }
                    // When the lookup fails, num keeps its starting 0, but matched stays false, so
                    // the 0 is never used.
                    if (ResourceCollection.ProcessFunction(QueueSettings.auq, algorithm, ref num))
                    {
                        // Numbers 0–2 hash the encoded certificate with
                        // CryptoHelper.SearchRegistry, and 3–5 with CryptoHelper.UpdateControl.
                        // Both results are formatted by PathEditor.bjn. Any other number leaves
                        // matched false and leads to the alert below.
                        switch (num)
                        {
                            case 0:
                            case 1:
                            case 2:
                            {
                                string a2 = PathEditor.bjn(CryptoHelper.SearchRegistry(VectorSerializer.ProcessFunction(x509CertificateStructure)));
                                algorithmID = a2;
                                matched = true;
                                break;
                            }
                            case 3:
                            case 4:
                            case 5:
                            {
                                string a = PathEditor.bjn(CryptoHelper.UpdateControl(VectorSerializer.ProcessFunction(x509CertificateStructure)));
                                algorithmID = a;
                                matched = true;
                                break;
                            }
                        }
                    }
                }
                // This also covers a null algorithm name, which skips the lookup entirely.
                if (!matched)
                {
                    TlsFatalAlert ex = OutlineContext.ProcessFunction((byte)StreamCollection.ProcessFunction(7716));
                    throw ex;
                }
                string actual = WindowContext.ProcessFunction(algorithmID);
                // The expected value has every occurrence of one ToolboxLoader string removed by
                // FormAttribute.ProcessFunction. Both sides then pass through the same
                // WindowContext normalization before they are compared.
                string expected = WindowContext.ProcessFunction(FormAttribute.ProcessFunction(DomainProvider.ProcessFunction(this), ToolboxLoader.ProcessFunction(2985), ""));
                // The handshake is aborted whenever ClientConverter.ProcessFunction reports true
                // for this pair.
                if (ClientConverter.ProcessFunction(actual, expected))
                {
                    TlsFatalAlert ex = OutlineContext.ProcessFunction((byte)StreamCollection.ProcessFunction(7720));
                    throw ex;
                }
            }
        }

        /// <summary>
        /// Returning null tells BouncyCastle to send no client certificate. That happens when the
        /// request lists no certificate types or lacks the required one, and when an algorithm list
        /// is present but has no usable entry.
        /// </summary>
        public TlsCredentials GetClientCredentials(CertificateRequest certificateRequest)
        {
            LogManager.Debug(ToolboxLoader.ProcessFunction(6040));
            byte[] certificateTypes = AspectContext.ProcessFunction(certificateRequest);
            if (certificateTypes == null || !ConnectionStack.ProcessFunction(certificateTypes, (byte)StreamCollection.ProcessFunction(7724)))
            {
                return null;
            }
            // This default is used unchanged when the request carries no algorithm list at all.
            SignatureAndHashAlgorithm signatureAndHashAlgorithm = StubSetActionInfo.lastName;
            IList supportedAlgorithms = MemoryResolver.ProcessFunction(certificateRequest);
            if (supportedAlgorithms != null)
            {
                IEnumerator enumerator = ContextInfo.ProcessFunction(supportedAlgorithms);
                try
                {
                    // The scan stops at the first candidate whose SelectionLayout value equals the
                    // required code, so the server's listing order decides the choice.
                    while (DatabaseTree.ProcessFunction(enumerator))
                    {
                        SignatureAndHashAlgorithm candidate = OptionsManagerActionInfo.ProcessFunction(FileOptions.ProcessFunction(enumerator));
                        if (SelectionLayout.ProcessFunction(candidate) == StreamCollection.ProcessFunction(7728))
                        {
                            signatureAndHashAlgorithm = candidate;
                            break;
                        }
                    }
                }
                finally
                {
                    // The enumerator is disposed in the finally block whenever it is disposable,
                    // even if the scan throws.
                    IDisposable disposable = FormConverterActionInfo.ProcessFunction(enumerator);
                    if (disposable != null)
                    {
                        MenuItemAttribute.ProcessFunction(disposable);
                    }
                }
                if (signatureAndHashAlgorithm == null)
                {
                    return null;
                }
            }
            // The eight RSA CRT parts are each built from a different view of MenuStream's data,
            // each with a StreamCollection sign code. They are then assembled into one private
            // key.
            BigInteger modulus = FormEditor.ProcessFunction(StreamCollection.ProcessFunction(7732), ConfigStack.ProcessFunction(MenuStream.ProcessFunction(this).ProcessFunction));
            BigInteger publicExponent = FormEditor.ProcessFunction(StreamCollection.ProcessFunction(7736), FunctionSerializer.ProcessFunction(MenuStream.ProcessFunction(this).ProcessFunction));
            BigInteger privateExponent = FormEditor.ProcessFunction(StreamCollection.ProcessFunction(7740), ComponentFactory.ProcessFunction(MenuStream.ProcessFunction(this).ProcessFunction));
            BigInteger primeP = FormEditor.ProcessFunction(StreamCollection.ProcessFunction(7744), FormInfo.ProcessFunction(MenuStream.ProcessFunction(this).ProcessFunction));
            BigInteger primeQ = FormEditor.ProcessFunction(StreamCollection.ProcessFunction(7748), FileContext.ProcessFunction(MenuStream.ProcessFunction(this).ProcessFunction));
            BigInteger exponentP = FormEditor.ProcessFunction(StreamCollection.ProcessFunction(7752), ResourceToken.ProcessFunction(MenuStream.ProcessFunction(this).ProcessFunction));
            BigInteger exponentQ = FormEditor.ProcessFunction(StreamCollection.ProcessFunction(7756), PackageContext.ProcessFunction(MenuStream.ProcessFunction(this).ProcessFunction));
            BigInteger coefficient = FormEditor.ProcessFunction(StreamCollection.ProcessFunction(7760), StoreResolver.ProcessFunction(MenuStream.ProcessFunction(this).ProcessFunction));
            RsaPrivateCrtKeyParameters privateKey = ToolboxToken.ProcessFunction(modulus, publicExponent, privateExponent, primeP, primeQ, exponentP, exponentQ, coefficient);
            byte[] certificateBytes = MenuStream.ProcessFunction(this).GenerateFile();
            System.IO.MemoryStream stream = MemoryDictionary.ProcessFunction();
            Org.BouncyCastle.Crypto.Tls.Certificate clientCertificate;
            try
            {
                // The stream gets two length prefixes and then the certificate bytes. The outer
                // prefix is the certificate length plus a StreamCollection amount, and the inner
                // one is the plain length, so an 800-byte certificate gets prefixes 800 plus that
                // amount and 800. The stream is then repositioned so DeviceTree.ProcessFunction
                // reads it as a certificate message.
                int length = (int)FileAttributeConditionAttribute.ProcessFunction(certificateBytes);
                CommandConverter.ProcessFunction(length + StreamCollection.ProcessFunction(7764), stream);
                CommandConverter.ProcessFunction(length, stream);
                ProjectHelper.ProcessFunction(stream, certificateBytes, StreamCollection.ProcessFunction(7768), (int)FileAttributeConditionAttribute.ProcessFunction(certificateBytes));
                OutlineManager.ProcessFunction(stream, StreamCollection.ProcessFunction(7772), (SeekOrigin)StreamCollection.ProcessFunction(7776));
                clientCertificate = DeviceTree.ProcessFunction(stream);
            }
            finally
            {
                // The stream is disposed even when parsing throws.
                if (stream != null)
                {
                    MenuItemAttribute.ProcessFunction(stream);
                }
            }
            // The credentials combine the stored context, the parsed certificate, the rebuilt key
            // and the chosen algorithm. That algorithm may still be the default when the request
            // had no list.
            return BookmarkTree.ProcessFunction(this.context, clientCertificate, privateKey, signatureAndHashAlgorithm);
        }

        /// <summary>
        /// Set only in the constructor and read only in GetClientCredentials.
        /// </summary>
        private TlsContext context;

        private string remoteFingerprintAlgorithm;

        private string remoteFingerprint;

        private SelfSignedCertificate certificate;

    }
}
