/*
 * Runs the server side of a DTLS handshake over datagrams that the caller carries, on top of the
 * BouncyCastle TLS server classes. A start call wraps an outgoing send callback in a datagram
 * transport and accepts a DTLS session over it. After that, inbound datagrams are pushed in,
 * decrypted records are drained to a receive handler, and outgoing application data is sent
 * through the session. During the handshake, the overrides pick cipher suites, protocol versions
 * and an SRTP protection profile, and check the client certificate's fingerprint against an
 * expected one. A shared lock object serialises the accept step with inbound processing so that
 * records are not read from a half-built session.
 */
namespace Jalrora.Core {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.IO;
    using Org.BouncyCastle.Asn1;
    using Org.BouncyCastle.Asn1.X509;
    using Org.BouncyCastle.Crypto.Parameters;
    using Org.BouncyCastle.Crypto.Tls;
    using Org.BouncyCastle.Math;
    using Org.BouncyCastle.Security;

    internal sealed class FunctionOptions : DefaultTlsServer
    {
        /// <summary>
        /// Holds decrypted application records; it is allocated once after the handshake and reused
        /// for every read.
        /// </summary>
        private byte[] receiveBuffer;

        /// <summary>
        /// Chosen at construction and compared with a constant in both the extension handler and
        /// the extension builder, so it decides whether SRTP negotiation takes place at all.
        /// </summary>
        private readonly ResourceScope srtpMode;

        /// <summary>
        /// Bridges the caller's datagrams and the DTLS layer: outgoing records go to SendToNetwork,
        /// and incoming ones are fed in by the byte-array QuoteSymbol.
        /// </summary>
        private DtlsDatagramTransport datagramTransport;
        private FileService protocol;
        /// <summary>
        /// Stays unset until the handshake completes, and many methods use that to tell handshake
        /// traffic from session traffic.
        /// </summary>
        private DtlsTransport dtlsTransport;

        /// <summary>
        /// Guards the accept step and inbound processing so that neither sees a half-initialised
        /// session.
        /// </summary>
        private readonly object syncRoot = new object();
        /// <summary>
        /// Receives every outgoing datagram produced by the DTLS layer, including handshake
        /// flights.
        /// </summary>
        private Callback<byte[]> sendCallback = null;
        private bool closed = false;

        /// <summary>
        /// One of the two lists that SelectSrtpProtectionProfile matches against each other; the
        /// other comes from the client's use_srtp extension.
        /// </summary>
        private int[] supportedSrtpProtectionProfiles = null;
        private int[] clientSrtpProtectionProfiles = null;
        /// <summary>
        /// Set by the constructor and, on a match, by SelectSrtpProtectionProfile;
        /// GetServerExtensions only echoes a profile when this value is at least a constant.
        /// </summary>
        private int selectedSrtpProtectionProfile = 0;
        private string remoteFingerprintAlgorithm = null;

        private SelfSignedCertificate certificate = null;

        private StoreAttribute[] preferredCipherSuites = null;
        private ConfigType minVersion = default(ConfigType);
        private ConfigType maxVersion = default(ConfigType);
        private string remoteFingerprint = null;
        private IconHelper<byte[], ImageTree> sctpReceiveCallback = null;

        /// <summary>
        /// Passes each setting to a helper that stores it on this instance and seeds the selected
        /// SRTP profile with a constant; only the SRTP mode is assigned directly, because it is
        /// readonly.
        /// </summary>
        public FunctionOptions(SelfSignedCertificate e, StoreAttribute[] o, ConfigType p, ConfigType @as,
            string bi, string by, ResourceScope @do)
        {
            ReferenceSerializer.ProcessFunction(this, e);
            WindowScope.ProcessFunction(this, o);
            StubFactory.ProcessFunction(this, p);
            SolutionStream.ProcessFunction(this, @as);
            DomainSettings.ProcessFunction(this, StreamCollection.ProcessFunction(8272));
            BookmarkService.ProcessFunction(this, bi);
            FileFactory.ProcessFunction(this, by);
            this.srtpMode = @do;
        }

        /// <summary>
        /// Readable by anyone, but the setter is internal, so outside code can observe the flag but
        /// cannot change it.
        /// </summary>
        public bool Closed
        {
            get { return closed; }
            internal set { closed = value; }
        }

        /// <summary>
        /// Unlike most settings here, this setter is public, so the offered profile list can be
        /// replaced before a handshake starts.
        /// </summary>
        public int[] SupportedSrtpProtectionProfiles
        {
            get { return supportedSrtpProtectionProfiles; }
            set { supportedSrtpProtectionProfiles = value; }
        }

        public int[] ClientSrtpProtectionProfiles
        {
            get { return clientSrtpProtectionProfiles; }
            internal set { clientSrtpProtectionProfiles = value; }
        }

        public int SelectedSrtpProtectionProfile
        {
            get { return selectedSrtpProtectionProfile; }
            internal set { selectedSrtpProtectionProfile = value; }
        }

        public string RemoteFingerprintAlgorithm
        {
            get { return remoteFingerprintAlgorithm; }
            internal set { remoteFingerprintAlgorithm = value; }
        }

        public SelfSignedCertificate Certificate
        {
            get { return certificate; }
            internal set { certificate = value; }
        }

        public StoreAttribute[] PreferredCipherSuites
        {
            get { return preferredCipherSuites; }
            internal set { preferredCipherSuites = value; }
        }

        public ConfigType MinVersion
        {
            get { return minVersion; }
            internal set { minVersion = value; }
        }

        public ConfigType MaxVersion
        {
            get { return maxVersion; }
            internal set { maxVersion = value; }
        }

        public string RemoteFingerprint
        {
            get { return remoteFingerprint; }
            internal set { remoteFingerprint = value; }
        }

        /// <summary>
        /// Its setter is public, so the receive handler can be attached after construction; it must
        /// be in place before decrypted records arrive.
        /// </summary>
        public IconHelper<byte[], ImageTree> SctpReceiveCallback
        {
            get { return sctpReceiveCallback; }
            set { sctpReceiveCallback = value; }
        }

        /// <summary>
        /// Starts the session: it stores the send callback, builds the datagram transport around
        /// SendToNetwork, and lets a helper accept the DTLS session with this server. That accept
        /// blocks for the handshake, so inbound datagrams must keep arriving through the byte-array
        /// QuoteSymbol while it runs. Any exception is logged and turned into a constant-derived
        /// result.
        /// </summary>
        public bool ProcessFunction(Callback<byte[]> e)
        {
            bool processFunction;
            object o = default;
            try
            {
                this.sendCallback = e;

                this.protocol = new FileService();
                // Until the accept returns, dtlsTransport is unset, so every handshake flight goes
                // out through SendToNetwork's debug branch.
                this.datagramTransport = new DtlsDatagramTransport(new Callback<byte[]>(this.SendToNetwork));

                this.dtlsTransport = AspectFactory.ProcessFunction(protocol, this, datagramTransport);

                // Seeds the lock-taken flag that the next helper sets through ref; the finally
                // block releases syncRoot only if the flag shows it was taken.
                processFunction = StreamCollection.ProcessFunction(7912) != 0;
                try
                {
                    object obj = this.syncRoot;
                    o = obj;
                    ToolbarList.ProcessFunction(obj, ref processFunction);
                    // The buffer size comes from a value read off the accepted session, so it can
                    // only be allocated after the accept returns.
                    this.receiveBuffer = ActivatorTypeConditionAttribute.ProcessFunction(ViewToken.ProcessFunction(this.dtlsTransport));
                    // Drains records that arrived while the lock was held, so early application
                    // data is not left waiting for the next datagram.
                    this.ReceivePendingData();
                }
                finally
                {
                    if (processFunction)
                    {
                        TemplateStack.ProcessFunction(o);
                    }
                }

                // The result compares a state check on this instance with a constant, not with
                // whether the accept succeeded.
                return (WindowManager.ProcessFunction(this) ? 1 : 0) == StreamCollection.ProcessFunction(7916);
            }
            catch (Exception ex)
            {
                string obj = ToolboxLoader.ProcessFunction(7614);
                LogManager.Error(obj, ex);
                return StreamCollection.ProcessFunction(7920) != 0;
            }
        }

        /// <summary>
        /// Forwards each datagram the DTLS layer emits to the caller's callback; the debug log with
        /// the byte length fires only while the session is not yet established, which means
        /// handshake traffic.
        /// </summary>
        private void SendToNetwork(byte[] e)
        {
            if (this.dtlsTransport == null)
            {
                string obj = ToolboxLoader.ProcessFunction(7669);
                string[] args = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(7924));
                int length = (int)FileAttributeConditionAttribute.ProcessFunction(e);
                // Fills the single argument slot with the datagram length, formatted from a ref
                // local.
                args[StreamCollection.ProcessFunction(7928)] = StreamConverter.ProcessFunction(ref length);
                LogManager.Debug(obj, args);
            }

            SymbolInfo.ProcessFunction(sendCallback, e);
        }

        /// <summary>
        /// Entry point for datagrams from the network. It logs their length during the handshake,
        /// then, under syncRoot, hands them to the datagram transport and drains any records that
        /// can now be decrypted.
        /// </summary>
        public void QuoteSymbol(byte[] e)
        {
            if (this.dtlsTransport == null)
            {
                string obj = ToolboxLoader.ProcessFunction(7734);
                string[] args = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(7932));
                int length = (int)FileAttributeConditionAttribute.ProcessFunction(e);
                args[StreamCollection.ProcessFunction(7936)] = StreamConverter.ProcessFunction(ref length);
                LogManager.Debug(obj, args);
            }

            bool processFunction = StreamCollection.ProcessFunction(7940) != 0;
            object o = default;
            try
            {
                object obj = this.syncRoot;
                o = obj;
                ToolbarList.ProcessFunction(obj, ref processFunction);

                // The datagram transport is missing both before the start call and after close,
                // and the input is dropped in both cases.
                if (this.datagramTransport != null)
                {
                    this.datagramTransport.ProcessFunction(e);
                }

                // Does nothing while the handshake runs, because dtlsTransport is still unset, so
                // handshake datagrams only reach the blocked accept call.
                this.ReceivePendingData();
            }
            finally
            {
                if (processFunction)
                {
                    TemplateStack.ProcessFunction(o);
                }
            }
        }

        /// <summary>
        /// Reads decrypted records from the session into the shared buffer until a read returns a
        /// sentinel constant. Each read uses a constant offset, the full buffer length and a
        /// constant wait. Reads larger than a constant go to a handler taken from this instance,
        /// along with the buffer and the byte count. Because the same buffer is reused, the handler
        /// has to finish with the bytes or copy them before returning. An exception stops the loop
        /// and is logged.
        /// </summary>
        private void ReceivePendingData()
        {
            if (this.dtlsTransport != null)
            {
                if (this.receiveBuffer != null)
                {
                    try
                    {
                        int obj = StreamCollection.ProcessFunction(7944);
                        while (obj != StreamCollection.ProcessFunction(7960))
                        {
                            obj = AssistantSerializer.ProcessFunction(dtlsTransport, this.receiveBuffer, StreamCollection.ProcessFunction(7948),
                                (int)FileAttributeConditionAttribute.ProcessFunction(this.receiveBuffer), StreamCollection.ProcessFunction(7952));
                            if (obj > StreamCollection.ProcessFunction(7956))
                            {
                                LineSet.ProcessFunction(CommandOptions.ProcessFunction(this), this.receiveBuffer,
                                    new ImageTree(obj));
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        string obj = ToolboxLoader.ProcessFunction(7801);
                        LogManager.Error(obj, ex);
                    }
                }
            }
        }

        /// <summary>
        /// Sends the whole array as application data through the session; before the handshake
        /// completes the call does nothing, and a send failure is logged rather than thrown.
        /// </summary>
        public void HideForm(byte[] e)
        {
            if (this.dtlsTransport != null)
            {
                try
                {
                    DirectoryManager.ProcessFunction(this.dtlsTransport, e, StreamCollection.ProcessFunction(7964),
                        (int)FileAttributeConditionAttribute.ProcessFunction(e));
                }
                catch (Exception e11)
                {
                    string s = ToolboxLoader.ProcessFunction(7896);
                    LogManager.Error(s, e11);
                }
            }
        }

        /// <summary>
        /// Tears down in a fixed order: the DTLS session, then the protocol object, then the
        /// datagram transport. Each close swallows its own exception, so one failure does not stop
        /// the later ones. Each field is then replaced from a static value so that later sends and
        /// receives take their not-established branches. A final call passes this instance and a
        /// constant flag to a helper.
        /// </summary>
        public void QuoteSymbol()
        {
            if (dtlsTransport != null)
            {
                try
                {
                    StoreInfo.ProcessFunction(dtlsTransport);
                }
                catch (Exception)
                {
                }

                dtlsTransport = SolutionEventArgsActionInfo.lastName;
            }

            if (this.protocol != null)
            {
                try
                {
                    EmulatorOptions.ProcessFunction(this.protocol);
                }
                catch (Exception)
                {
                }

                protocol = DomainSerializerActionInfo.lastName;
            }

            if (datagramTransport != null)
            {
                try
                {
                    DeviceToken.ProcessFunction(datagramTransport);
                }
                catch (Exception)
                {
                }

                datagramTransport = ContextLoaderActionInfo.lastName;
            }

            BuilderContext.ProcessFunction(this, StreamCollection.ProcessFunction(7968) != 0);
        }
        
        /// <summary>
        /// Derives bytes from the negotiated TLS context, using a label string, no context value
        /// and a constant length; it only makes sense once a handshake has completed.
        /// </summary>
        public byte[] bmw() => DomainDesigner.ProcessFunction(
            mContext, ToolboxLoader.ProcessFunction(7991), null,
            StreamCollection.ProcessFunction(7972));

        /// <summary>
        /// Logs alerts this side raises, unless a state check on this instance says to stay quiet.
        /// Alerts at one constant level are split further: description 0, which is close_notify in
        /// TLS, is logged at debug with a fixed message, and any other description is logged as a
        /// warning. A second constant level is logged as an error, and every other level at debug.
        /// The cause is attached whenever one is given.
        /// </summary>
        public override void NotifyAlertRaised(byte alertLevel, byte alertDescription, string message, Exception cause)
        {
            if (!WindowManager.ProcessFunction(this))
            {
                string text = WindowProvider.ProcessFunction(ToolboxLoader.ProcessFunction(8030), ControlSite.ProcessFunction(ref alertLevel),
                    ControlSite.ProcessFunction(ref alertDescription), message);
                string text2 = text;

                if (alertLevel == StreamCollection.ProcessFunction(7976))
                {
                    if (alertDescription == 0)
                    {
                        text2 = ToolboxLoader.ProcessFunction(8176);
                        if (cause == null)
                        {
                            LogManager.Debug(text2);
                        }
                        else
                        {
                            LogManager.Debug(text2, cause);
                        }
                    }
                    else if (cause == null)
                    {
                        LogManager.Warn(text2);
                    }
                    else
                    {
                        LogManager.Warn(text2, cause);
                    }
                }
                else if (alertLevel == StreamCollection.ProcessFunction(7980))
                {
                    if (cause == null)
                    {
                        LogManager.Error(text2);
                    }
                    else
                    {
                        LogManager.Error(text2, cause);
                    }
                }
                else if (cause == null)
                {
                    LogManager.Debug(text2);
                }
                else
                {
                    LogManager.Debug(text2, cause);
                }
            }
        }

        /// <summary>
        /// Mirrors NotifyAlertRaised for alerts sent by the peer, with the same level and
        /// close_notify split; the peer gives no cause, so only the formatted text is logged.
        /// </summary>
        public override void NotifyAlertReceived(byte alertLevel, byte alertDescription)
        {
            if (!WindowManager.ProcessFunction(this))
            {
                string text = PathManager.ProcessFunction(ToolboxLoader.ProcessFunction(8249), ControlSite.ProcessFunction(ref alertLevel),
                    ControlSite.ProcessFunction(ref alertDescription));
                string text2 = text;

                if (alertLevel == StreamCollection.ProcessFunction(7984))
                {
                    if (alertDescription == 0)
                    {
                        text2 = ToolboxLoader.ProcessFunction(8366);
                        LogManager.Debug(text2);
                    }
                    else
                    {
                        LogManager.Warn(text2);
                    }
                }
                else if (alertLevel == StreamCollection.ProcessFunction(7988))
                {
                    LogManager.Error(text2);
                }
                else
                {
                    LogManager.Debug(text2);
                }
            }
        }

        /// <summary>
        /// Turns the configured preferred suites into wire codes in the same order, so the first
        /// entry stays the most preferred; the source array is read again on each iteration rather
        /// than cached.
        /// </summary>
        protected override int[] GetCipherSuites()
        {
            StoreAttribute[] array = AssistantStream.ProcessFunction(this);
            int num = (int)ClientEditorActionInfo.ProcessFunction(array);
            int[] array2 = MenuInvokerConditionAttribute.ProcessFunction(num);
            for (int i = StreamCollection.ProcessFunction(7992); i < num; i = i + StreamCollection.ProcessFunction(7996))
            {
                array2[i] = ToCipherSuite(AssistantStream.ProcessFunction(this)[i]);
            }

            return array2;
        }

        /// <summary>
        /// Maps six known suite values to fixed codes by sequential comparison; any other value,
        /// including an undefined one, falls through to a single default code instead of failing.
        /// </summary>
        private static int ToCipherSuite(StoreAttribute e)
        {
            if ((int)e == StreamCollection.ProcessFunction(8000))
            {
                return StreamCollection.ProcessFunction(8004);
            }

            if ((int)e == StreamCollection.ProcessFunction(8008))
            {
                return StreamCollection.ProcessFunction(8012);
            }

            if ((int)e == StreamCollection.ProcessFunction(8016))
            {
                return StreamCollection.ProcessFunction(8020);
            }

            if ((int)e == StreamCollection.ProcessFunction(8024))
            {
                return StreamCollection.ProcessFunction(8028);
            }

            if ((int)e == StreamCollection.ProcessFunction(8032))
            {
                return StreamCollection.ProcessFunction(8036);
            }

            if ((int)e == StreamCollection.ProcessFunction(8040))
            {
                return StreamCollection.ProcessFunction(8044);
            }

            return StreamCollection.ProcessFunction(8048);
        }

        /// <summary>
        /// Builds the client-certificate request: one certificate-type byte is set at a constant
        /// index. A signature-algorithm list is added only when a check on mServerVersion passes,
        /// and otherwise a static default is kept. The certificate-authority list also comes from a
        /// static default.
        /// </summary>
        public override CertificateRequest GetCertificateRequest()
        {
            var processFunction = ActivatorTypeConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(8052));
            processFunction[StreamCollection.ProcessFunction(8056)] = (byte)StreamCollection.ProcessFunction(8060);
            IList arg = PaneStreamActionInfo.lastName;
            if (DatabaseDesigner.ProcessFunction(mServerVersion))
            {
                IList processFunction2 = AssistantProvider.ProcessFunction();
                arg = processFunction2;
            }

            CertificateRequest obj = DeviceFactory.ProcessFunction(processFunction, arg, PaneStreamActionInfo.lastName);
            return obj;
        }

        /// <summary>
        /// Rejects the handshake with a fatal alert when the client sends no certificate or an
        /// empty chain. Otherwise it hashes one chain entry, taken at a constant index, with the
        /// algorithm named on this instance. The result is compared with the expected fingerprint,
        /// and a mismatch raises a further fatal alert.
        /// </summary>
        public override void NotifyClientCertificate(Certificate clientCertificate)
        {
            if (clientCertificate == null)
            {
                TlsFatalAlert obj = OutlineContext.ProcessFunction((byte)StreamCollection.ProcessFunction(8064));
                throw obj;
            }

            X509CertificateStructure[] array = AssistantSite.ProcessFunction(clientCertificate);
            if (array == null || (int)NodeLoaderActionInfo.ProcessFunction(array) == 0)
            {
                TlsFatalAlert ex = OutlineContext.ProcessFunction((byte)StreamCollection.ProcessFunction(8068));
                throw ex;
            }

            X509CertificateStructure x509CertificateStructure = array[StreamCollection.ProcessFunction(8072)];
            // Starts from a static default and is overwritten only by a successful hash below.
            string text = StreamQueueConditionAttribute.lastName;
            bool fingerprintComputed = false;
            // The algorithm name is normalised by the same helper that is later applied to both
            // fingerprints before they are compared.
            string text2 = WindowContext.ProcessFunction(ContextStream.ProcessFunction(this));
            if (text2 != null)
            {
                // A static lookup from six algorithm names to codes, built on first use and then
                // shared by every instance.
                if (QueueSettings.nameHeader == null)
                {
                    Dictionary<string, int> obj2 = SelectionConverter.ProcessFunction(StreamCollection.ProcessFunction(8076));
                    DiskType.QuoteSymbol(obj2, ToolboxLoader.ProcessFunction(5976), StreamCollection.ProcessFunction(8080));
                    DiskType.QuoteSymbol(obj2, ToolboxLoader.ProcessFunction(5985), StreamCollection.ProcessFunction(8084));
                    DiskType.QuoteSymbol(obj2, ToolboxLoader.ProcessFunction(5998), StreamCollection.ProcessFunction(8088));
                    DiskType.QuoteSymbol(obj2, ToolboxLoader.ProcessFunction(6013), StreamCollection.ProcessFunction(8092));
                    DiskType.QuoteSymbol(obj2, ToolboxLoader.ProcessFunction(6020), StreamCollection.ProcessFunction(8096));
                    DiskType.QuoteSymbol(obj2, ToolboxLoader.ProcessFunction(6029), StreamCollection.ProcessFunction(8100));

                    QueueSettings.nameHeader = obj2;
                }

                int value = 0;
                if (ResourceCollection.ProcessFunction(QueueSettings.nameHeader, text2, ref value))
                {
                    // Codes 0 to 2 use one hash helper and 3 to 5 use another; any other code, or
                    // a name missing from the lookup, leaves fingerprintComputed false.
                    switch (value)
                    {
                        case 0:
                        case 1:
                        case 2:
                            text = PathEditor.bjn(CryptoHelper.SearchRegistry(VectorSerializer.ProcessFunction(x509CertificateStructure)));
                            fingerprintComputed = true;
                            break;
                        case 3:
                        case 4:
                        case 5:
                            text = PathEditor.bjn(CryptoHelper.UpdateControl(VectorSerializer.ProcessFunction(x509CertificateStructure)));
                            fingerprintComputed = true;
                            break;
                    }
                }
            }

            // Covers an unset algorithm name, an unknown name and an unhandled code alike, so an
            // unsupported algorithm always ends the handshake.
            if (!fingerprintComputed)
            {
                TlsFatalAlert unsupported = OutlineContext.ProcessFunction((byte)StreamCollection.ProcessFunction(8104));
                throw unsupported;
            }

            // The expected fingerprint has one string removed before both sides are normalised;
            // when the helper's test on the pair is true, the handshake is aborted.
            if (ClientConverter.ProcessFunction(WindowContext.ProcessFunction(text), WindowContext.ProcessFunction(FormAttribute.ProcessFunction(
                    TemplateSet.ProcessFunction(this), ToolboxLoader.ProcessFunction(2985), ""))))
            {
                TlsFatalAlert exception = OutlineContext.ProcessFunction((byte)StreamCollection.ProcessFunction(8108));
                throw exception;
            }
        }

        /// <summary>
        /// Lets the base class handle the extensions first. Then, only when the SRTP mode matches a
        /// constant, it reads the client's use_srtp data. Present but empty profile data is fatal;
        /// an absent extension is not. The client's profiles are stored, and a failure to find a
        /// common profile is only logged, so the handshake continues without SRTP.
        /// </summary>
        public override void ProcessClientExtensions(IDictionary clientExtensions)
        {
            base.ProcessClientExtensions(clientExtensions);
            if (clientExtensions != null && (int)this.srtpMode == StreamCollection.ProcessFunction(8112))
            {
                UseSrtpData useSrtpData = ViewResolver.ProcessFunction(clientExtensions);
                if (useSrtpData != null)
                {
                    if (MenuItemList.ProcessFunction(useSrtpData) == null || (int)FormScopeActionInfo.ProcessFunction(MenuItemList.ProcessFunction(useSrtpData)) == 0)
                    {
                        TlsFatalAlert ex = OutlineContext.ProcessFunction((byte)StreamCollection.ProcessFunction(8116));
                        throw ex;
                    }

                    StoreSet.ProcessFunction(this, MenuItemList.ProcessFunction(useSrtpData));
                    if (!SelectSrtpProtectionProfile())
                    {
                        LogManager.Error(ToolboxLoader.ProcessFunction(8441));
                    }
                }
            }
        }

        /// <summary>
        /// Scans the outer list in order and, for each entry, scans the inner list; the first equal
        /// pair is stored as the selected profile. The outer list's order therefore decides which
        /// profile wins; for example, with outer {a, b} and inner {b, a}, a is chosen. It returns
        /// constant-derived results for a match and for no match.
        /// </summary>
        private bool SelectSrtpProtectionProfile()
        {
            int[] array = VectorHelper.ProcessFunction(this);
            for (int i = StreamCollection.ProcessFunction(8120); i < (int)FormScopeActionInfo.ProcessFunction(array); i = i + StreamCollection.ProcessFunction(8136))
            {
                int num = array[i];
                int[] array3 = ActivatorOptions.ProcessFunction(this);
                for (int j = StreamCollection.ProcessFunction(8124); j < (int)FormScopeActionInfo.ProcessFunction(array3); j = j + StreamCollection.ProcessFunction(8132))
                {
                    int num2 = array3[j];
                    if (num2 == num)
                    {
                        DomainSettings.ProcessFunction(this, num2);
                        return StreamCollection.ProcessFunction(8128) != 0;
                    }
                }
            }

            return StreamCollection.ProcessFunction(8140) != 0;
        }

        /// <summary>
        /// Adds a use_srtp extension that echoes only the selected profile, plus a constant-length
        /// MKI array, when a profile was selected and the SRTP mode matches a constant; otherwise
        /// the base extensions are returned unchanged.
        /// </summary>
        public override IDictionary GetServerExtensions()
        {
            IDictionary processFunction = base.GetServerExtensions();
            IDictionary dictionary = ControlFactory.ProcessFunction(processFunction);
            if (DeviceType.ProcessFunction(this) >= StreamCollection.ProcessFunction(8144) && (int)this.srtpMode == StreamCollection.ProcessFunction(8148))
            {
                int[] profiles = MenuInvokerConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(8152));
                profiles[StreamCollection.ProcessFunction(8156)] = DeviceType.ProcessFunction(this);
                TextFileInvoker.ProcessFunction(dictionary,
                    AssemblyManager.ProcessFunction(profiles,
                        ActivatorTypeConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(8160))));
            }

            return dictionary;
        }

        /// <summary>
        /// Caps the negotiation at DTLS 1.0 when the configured maximum equals a constant, and
        /// allows up to DTLS 1.2 otherwise.
        /// </summary>
        protected override ProtocolVersion MaximumVersion =>
            (int)DockingPaneDictionary.ProcessFunction(this) == StreamCollection.ProcessFunction(8164)
                ? ProtocolVersion.DTLSv10
                : ProtocolVersion.DTLSv12;

        /// <summary>
        /// Raises the floor to DTLS 1.2 when the configured minimum equals a constant, and accepts
        /// DTLS 1.0 otherwise.
        /// </summary>
        protected override ProtocolVersion MinimumVersion => (int)MenuItemEditor.ProcessFunction(this) == StreamCollection.ProcessFunction(8168)
            ? ProtocolVersion.DTLSv12
            : ProtocolVersion.DTLSv10;

        /// <summary>
        /// Rebuilds the certificate's RSA private key in CRT form, turning each component into a
        /// BigInteger with a constant sign. It then encodes the certificate bytes behind two length
        /// prefixes: the outer one adds a constant to the byte count, and the inner one is the byte
        /// count itself. The stream is repositioned before it is parsed into a certificate, and the
        /// result is paired with the key and mContext as RSA encryption credentials.
        /// </summary>
        protected override TlsEncryptionCredentials GetRsaEncryptionCredentials()
        {
            LogManager.Debug(ToolboxLoader.ProcessFunction(8554));
            int @do = StreamCollection.ProcessFunction(8172);
            SelfSignedCertificate lineEditor = DeviceAttribute.ProcessFunction(this);
            BigInteger modulus = FormEditor.ProcessFunction(@do,
                ConfigStack.ProcessFunction(lineEditor.ProcessFunction));
            int @do2 = StreamCollection.ProcessFunction(8176);
            lineEditor = DeviceAttribute.ProcessFunction(this);
            BigInteger publicExponent = FormEditor.ProcessFunction(@do2,
                FunctionSerializer.ProcessFunction(lineEditor.ProcessFunction));
            int @do3 = StreamCollection.ProcessFunction(8180);
            lineEditor = DeviceAttribute.ProcessFunction(this);
            BigInteger privateExponent = FormEditor.ProcessFunction(@do3,
                ComponentFactory.ProcessFunction(lineEditor.ProcessFunction));
            int @do4 = StreamCollection.ProcessFunction(8184);
            lineEditor = DeviceAttribute.ProcessFunction(this);
            BigInteger p = FormEditor.ProcessFunction(@do4,
                FormInfo.ProcessFunction(lineEditor.ProcessFunction));
            int @do5 = StreamCollection.ProcessFunction(8188);
            lineEditor = DeviceAttribute.ProcessFunction(this);
            BigInteger q = FormEditor.ProcessFunction(@do5,
                FileContext.ProcessFunction(lineEditor.ProcessFunction));
            int @do6 = StreamCollection.ProcessFunction(8192);
            lineEditor = DeviceAttribute.ProcessFunction(this);
            BigInteger dp = FormEditor.ProcessFunction(@do6,
                ResourceToken.ProcessFunction(lineEditor.ProcessFunction));
            int @do7 = StreamCollection.ProcessFunction(8196);
            lineEditor = DeviceAttribute.ProcessFunction(this);
            BigInteger dq = FormEditor.ProcessFunction(@do7,
                PackageContext.ProcessFunction(lineEditor.ProcessFunction));
            int @do8 = StreamCollection.ProcessFunction(8200);
            lineEditor = DeviceAttribute.ProcessFunction(this);
            BigInteger qInv = FormEditor.ProcessFunction(@do8,
                StoreResolver.ProcessFunction(lineEditor.ProcessFunction));
            // All eight parts come from the same certificate object, fetched again before each
            // read, so a certificate swapped in mid-build would mix keys.
            RsaPrivateCrtKeyParameters param = ToolboxToken.ProcessFunction(modulus, publicExponent, privateExponent, p, q,
                dp, dq, qInv);
            lineEditor = DeviceAttribute.ProcessFunction(this);
            byte[] buffer = lineEditor.GenerateFile();
            using (System.IO.MemoryStream memoryStream = MemoryDictionary.ProcessFunction())
            {
                int val = (int)FileAttributeConditionAttribute.ProcessFunction(buffer);
                CommandConverter.ProcessFunction(val + StreamCollection.ProcessFunction(8204), memoryStream);
                CommandConverter.ProcessFunction(val, memoryStream);
                ProjectHelper.ProcessFunction(memoryStream, buffer, StreamCollection.ProcessFunction(8208),
                    (int)FileAttributeConditionAttribute.ProcessFunction(buffer));
                OutlineManager.ProcessFunction(memoryStream, StreamCollection.ProcessFunction(8212), (SeekOrigin)StreamCollection.ProcessFunction(8216));
                return PackageProvider.ProcessFunction(mContext,
                    DeviceTree.ProcessFunction(memoryStream), param);
            }
        }

        /// <summary>
        /// Picks the first signature-and-hash pair offered by the client whose tested property
        /// equals a constant. The enumerator is disposed in the finally block when it supports
        /// that. If the client sent a list and nothing matched, it returns null. If the client sent
        /// no list, a static default pair is used. The key and certificate are then assembled as in
        /// GetRsaEncryptionCredentials and returned as signer credentials with the chosen pair.
        /// </summary>
        protected override TlsSignerCredentials GetRsaSignerCredentials()
        {
            SignatureAndHashAlgorithm signatureAndHashAlgorithm = StubSetActionInfo.lastName;
            IList mSupportedSignatureAlgorithms = this.mSupportedSignatureAlgorithms;
            if (mSupportedSignatureAlgorithms != null)
            {
                IEnumerator enumerator = ContextInfo.ProcessFunction(mSupportedSignatureAlgorithms);
                try
                {
                    while (DatabaseTree.ProcessFunction(enumerator))
                    {
                        object value = FileOptions.ProcessFunction(enumerator);
                        SignatureAndHashAlgorithm signatureAndHashAlgorithm2 =
                            OptionsManagerActionInfo.ProcessFunction(value);
                        if (SelectionLayout.ProcessFunction(signatureAndHashAlgorithm2) == StreamCollection.ProcessFunction(8220))
                        {
                            signatureAndHashAlgorithm = signatureAndHashAlgorithm2;
                            break;
                        }
                    }
                }
                finally
                {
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

            var lineEditor = DeviceAttribute.ProcessFunction(this);
            BigInteger modulus = FormEditor.ProcessFunction(
                StreamCollection.ProcessFunction(8224),
                ConfigStack.ProcessFunction(lineEditor.ProcessFunction));
            lineEditor = DeviceAttribute.ProcessFunction(this);
            BigInteger publicExponent = FormEditor.ProcessFunction(
                StreamCollection.ProcessFunction(8228),
                FunctionSerializer.ProcessFunction(lineEditor.ProcessFunction));
            lineEditor = DeviceAttribute.ProcessFunction(this);
            BigInteger privateExponent = FormEditor.ProcessFunction(
                StreamCollection.ProcessFunction(8232),
                ComponentFactory.ProcessFunction(lineEditor.ProcessFunction));
            lineEditor = DeviceAttribute.ProcessFunction(this);
            BigInteger p = FormEditor.ProcessFunction(
                StreamCollection.ProcessFunction(8236),
                FormInfo.ProcessFunction(lineEditor.ProcessFunction));
            lineEditor = DeviceAttribute.ProcessFunction(this);
            BigInteger q = FormEditor.ProcessFunction(
                StreamCollection.ProcessFunction(8240),
                FileContext.ProcessFunction(lineEditor.ProcessFunction));
            lineEditor = DeviceAttribute.ProcessFunction(this);
            BigInteger dp = FormEditor.ProcessFunction(
                StreamCollection.ProcessFunction(8244),
                ResourceToken.ProcessFunction(lineEditor.ProcessFunction));
            lineEditor = DeviceAttribute.ProcessFunction(this);
            BigInteger dq = FormEditor.ProcessFunction(
                StreamCollection.ProcessFunction(8248),
                PackageContext.ProcessFunction(lineEditor.ProcessFunction));
            lineEditor = DeviceAttribute.ProcessFunction(this);
            BigInteger qInv = FormEditor.ProcessFunction(
                StreamCollection.ProcessFunction(8252),
                StoreResolver.ProcessFunction(lineEditor.ProcessFunction));
            RsaPrivateCrtKeyParameters param =
                ToolboxToken.ProcessFunction(modulus, publicExponent, privateExponent, p, q, dp, dq, qInv);
            lineEditor = DeviceAttribute.ProcessFunction(this);
            byte[] buffer = lineEditor.GenerateFile();
            using (System.IO.MemoryStream memoryStream = MemoryDictionary.ProcessFunction())
            {
                int val = (int)FileAttributeConditionAttribute.ProcessFunction(buffer);
                // Same two-level length prefix as the encryption path, so the parser sees a
                // certificate list that holds a single certificate.
                CommandConverter.ProcessFunction(val + StreamCollection.ProcessFunction(8256), memoryStream);
                CommandConverter.ProcessFunction(val, memoryStream);
                ProjectHelper.ProcessFunction(memoryStream, buffer, StreamCollection.ProcessFunction(8260),
                    (int)FileAttributeConditionAttribute.ProcessFunction(buffer));
                OutlineManager.ProcessFunction(memoryStream, StreamCollection.ProcessFunction(8264), (SeekOrigin)StreamCollection.ProcessFunction(8268));
                return BookmarkTree.ProcessFunction(mContext, DeviceTree.ProcessFunction(memoryStream),
                    param, signatureAndHashAlgorithm);
            }
        }
    }
}
