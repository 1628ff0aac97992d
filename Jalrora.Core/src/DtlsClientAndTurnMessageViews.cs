/*
 * Provides a DTLS client built on Bouncy Castle's DefaultTlsClient that runs over caller-supplied
 * callbacks rather than a socket, a STUN attribute carrying a long connection id, and COM-visible
 * views over STUN messages. In ToolbarLoader, outbound records leave through SendToNetwork to a
 * caller callback. Inbound datagrams enter through HideForm, and ReadPending drains decrypted data
 * into one shared receive buffer, with these paths serialized on syncRoot. Decrypted reads only
 * happen after ProcessFunction has created transport, and QuoteSymbol() tears the transport
 * objects down. The view classes wrap a message plus an optional remote address or response,
 * turning attribute reads and writes into strings, ints and TransportAddress values.
 */
using System;
using System.Collections;
using Org.BouncyCastle.Crypto.Tls;

namespace Jalrora.Core
{
    /// <summary>
    /// STUN attribute whose value is a single long connection id, created either from a value or by
    /// parsing raw attribute bytes.
    /// </summary>
    internal sealed class AddinContext : StunAttribute
    {
        private long connectionId;
        /// <summary>
        /// Used only by QuoteSymbol(byte[]), which fills in the value after construction.
        /// </summary>
        private AddinContext() { }
        public AddinContext(long f)
        {
            DriveResolverConditionAttribute.ProcessFunction(this, f);
        }
        public long ConnectionId
        {
            get { return connectionId; }
            set { connectionId = value; }
        }
        /// <summary>
        /// Parses raw attribute bytes by reading a long at an offset given by a constant, then
        /// stores it in a fresh instance; input that is too short is left to PathEditor.bjp.
        /// </summary>
        public static AddinContext QuoteSymbol(byte[] f)
        {
            AddinContext o = new AddinContext();
            long d = PathEditor.bjp(f, StreamCollection.ProcessFunction(16744));
            DriveResolverConditionAttribute.QuoteSymbol(o, d);
            return o;
        }
        /// <summary>
        /// Serializes by reading the stored long back through Deployment.QuoteSymbol and converting
        /// it with PathEditor, while parsing uses PathEditor.bjp, so both PathEditor calls must
        /// stay consistent for a round trip.
        /// </summary>
        internal override byte[] ProcessFunction()
        {
            long f = Deployment.QuoteSymbol(this);
            byte[] k = PathEditor.ProcessFunction(f);
            return k;
        }
        public override string ToString()
        {
            // Combines a format string from ToolboxLoader with the formatted id; the copy into f
            // exists because PageContext takes its argument by reference.
            string k = ToolboxLoader.ProcessFunction(34391);
            long i = Deployment.QuoteSymbol(this);
            long f = i;
            string n = PageContext.ProcessFunction(ref f);
            string m = DatabaseLayout.ProcessFunction(k, n);
            return m;
        }
    }
    /// <summary>
    /// Three abstract STUN message bases that add nothing beyond forwarding the message class and
    /// raw bytes to StunMessage.
    /// </summary>
    internal abstract class ProcessHelper : StunMessage
    {
        public ProcessHelper(StunMessageClass f, byte[] k) : base(f, k) { }
    }
    internal abstract class DockingPaneStream : StunMessage
    {
        public DockingPaneStream(StunMessageClass f, byte[] k) : base(f, k) { }
    }
    internal abstract class ToolbarDictionary : StunMessage
    {
        public ToolbarDictionary(StunMessageClass f, byte[] k) : base(f, k) { }
    }
    /// <summary>
    /// DTLS client that drives the Bouncy Castle handshake over callbacks and negotiates the DTLS
    /// version and cipher suites. Depending on srtpMode it also negotiates the use_srtp extension,
    /// and it keeps the last session for resumption.
    /// </summary>
    internal sealed class ToolbarLoader : DefaultTlsClient
    {
        /// <summary>
        /// Session offered on the next handshake; it starts from a static value and is replaced
        /// after each completed handshake that yields a session.
        /// </summary>
        private TlsSession sessionToResume;
        /// <summary>
        /// Single buffer reused for every decrypted read. It is allocated in ProcessFunction only
        /// once transport exists, so ReadPending does nothing before then.
        /// </summary>
        private byte[] receiveBuffer;
        private ResourceScope srtpMode;
        private DtlsDatagramTransport datagramTransport;
        private DtlsClientProtocol clientProtocol;
        private DtlsTransport transport;
        /// <summary>
        /// Object passed to the lock helper in ProcessFunction and HideForm, serializing their use
        /// of receiveBuffer and ReadPending.
        /// </summary>
        private object syncRoot;
        /// <summary>
        /// Caller's outbound sink; records written to the datagram transport reach it through
        /// SendToNetwork.
        /// </summary>
        private Callback<byte[]> sendCallback;
        private bool closed;
        private int[] supportedSrtpProtectionProfiles;
        private int selectedSrtpProtectionProfile;
        private string remoteFingerprintAlgorithm;
        private string remoteFingerprint;
        private SelfSignedCertificate certificate;
        private StoreAttribute[] preferredCipherSuites;
        private ConfigType version;
        private IconHelper<byte[], ImageTree> sctpReceiveCallback;
        /// <summary>
        /// Stores the certificate, preferred cipher suites, version and two strings through helper
        /// calls on this, and keeps srtpMode directly. syncRoot is created last, and nothing takes
        /// the lock before construction ends.
        /// </summary>
        public ToolbarLoader(SelfSignedCertificate f, StoreAttribute[] k, ConfigType i, string n, string l, ResourceScope m)
            : base()
        {
            sessionToResume = AddinContextActionInfo.lastName;
            MethodSiteConditionAttribute.ProcessFunction(this, f);
            DomainServiceConditionAttribute.ProcessFunction(this, k);
            FormSetConditionAttribute.ProcessFunction(this, i);
            DialogTreeConditionAttribute.ProcessFunction(this, n);
            EmulatorSiteConditionAttribute.ProcessFunction(this, l);
            srtpMode = m;
            syncRoot = new object();
        }
        public bool Closed
        {
            get { return closed; }
            internal set { closed = value; }
        }
        public int[] SupportedSrtpProtectionProfiles
        {
            get { return supportedSrtpProtectionProfiles; }
            set { supportedSrtpProtectionProfiles = value; }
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
        public string RemoteFingerprint
        {
            get { return remoteFingerprint; }
            internal set { remoteFingerprint = value; }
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
        public ConfigType Version
        {
            get { return version; }
            internal set { version = value; }
        }
        public IconHelper<byte[], ImageTree> SctpReceiveCallback
        {
            get { return sctpReceiveCallback; }
            set { sctpReceiveCallback = value; }
        }
        /// <summary>
        /// Starts the client: stores f as the outbound sink, creates the protocol and a datagram
        /// transport wired to SendToNetwork, then obtains transport from a helper given all three.
        /// It then allocates receiveBuffer under syncRoot and drains anything already decrypted.
        /// Any exception is logged and turned into a constant result instead of propagating.
        /// </summary>
        public bool ProcessFunction(Callback<byte[]> f)
        {
            bool f2;
            object k = default(object);
            bool k2;
            try
            {
                sendCallback = f;
                clientProtocol = new ConfigConverter();
                // Created before transport is obtained, so datagrams passed to HideForm while
                // transport is still null already have somewhere to go.
                datagramTransport = new DtlsDatagramTransport(new Callback<byte[]>(SendToNetwork));
                transport = ResourceConditionAttribute.ProcessFunction(clientProtocol, this, datagramTransport);
                // f2 is passed by ref to the lock helper together with syncRoot, and the finally
                // block calls the release helper only when the flag ends up set.
                f2 = StreamCollection.ProcessFunction(16772) != 0;
                try
                {
                    object i = syncRoot;
                    k = i;
                    ToolbarList.ProcessFunction(i, ref f2);
                    // The buffer size is derived from transport, so this must follow its
                    // assignment; an earlier ReadPending sees a null receiveBuffer and returns.
                    receiveBuffer = ActivatorTypeConditionAttribute.ProcessFunction(ViewToken.ProcessFunction(transport));
                    ReadPending();
                }
                finally { if (f2) { TemplateStack.ProcessFunction(k); } }
                // The result compares a state flag read from this with a constant, so success
                // depends on the client's state after connecting, not only on the absence of
                // exceptions.
                bool n = StreamDictionaryConditionAttribute.ProcessFunction(this);
                k2 = (n ? 1 : 0) == StreamCollection.ProcessFunction(16776);
            }
            catch (Exception ex)
            {
                string f3 = ToolboxLoader.ProcessFunction(34426);
                LogManager.Error(f3, ex);
                k2 = StreamCollection.ProcessFunction(16780) != 0;
            }
            return k2;
        }
        /// <summary>
        /// Outbound path for datagram transport writes. While transport is still null, each
        /// packet's length is logged at debug level before the packet is forwarded.
        /// </summary>
        private void SendToNetwork(byte[] f)
        {
            if (transport == null)
            {
                string k = ToolboxLoader.ProcessFunction(7669);
                string[] args = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(16784));
                int length = f.Length;
                args[StreamCollection.ProcessFunction(16788)] = StreamConverter.ProcessFunction(ref length);
                LogManager.Debug(k, args);
            }
            // Forwarding does not depend on transport, so packets written before transport is
            // assigned still reach sendCallback.
            SymbolInfo.ProcessFunction(sendCallback, f);
        }
        /// <summary>
        /// Sends application data through transport, starting at a constant offset for f.Length
        /// bytes. When transport is null the data is dropped silently, and send errors are logged
        /// rather than thrown.
        /// </summary>
        public void QuoteSymbol(byte[] f)
        {
            if (transport != null)
            {
                try
                {
                    DirectoryManager.ProcessFunction(transport, f, StreamCollection.ProcessFunction(16792), f.Length);
                }
                catch (Exception k)
                {
                    string i = ToolboxLoader.ProcessFunction(34481);
                    LogManager.Error(i, k);
                }
            }
        }
        /// <summary>
        /// Inbound path: hands one received datagram to the datagram transport and then drains
        /// decrypted data, both under syncRoot. Before transport exists it logs the datagram
        /// length, but the datagram is still passed on.
        /// </summary>
        public void HideForm(byte[] f)
        {
            if (transport == null)
            {
                string m = ToolboxLoader.ProcessFunction(7734);
                string[] args = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(16796));
                int length = f.Length;
                args[StreamCollection.ProcessFunction(16800)] = StreamConverter.ProcessFunction(ref length);
                LogManager.Debug(m, args);
            }
            bool f2 = StreamCollection.ProcessFunction(16804) != 0;
            object k = default(object);
            try
            {
                object i = syncRoot;
                k = i;
                ToolbarList.ProcessFunction(i, ref f2);
                // Null before ProcessFunction has created it; in that case the datagram is
                // discarded.
                if (datagramTransport != null)
                {
                    datagramTransport.ProcessFunction(f);
                }
                ReadPending();
            }
            finally { if (f2) { TemplateStack.ProcessFunction(k); } }
        }
        /// <summary>
        /// Drains all decrypted data currently available. It reads repeatedly into receiveBuffer,
        /// and each read whose count exceeds a constant goes to a handler obtained from this along
        /// with the buffer. Both callers hold syncRoot because the buffer is shared.
        /// </summary>
        private void ReadPending()
        {
            if (transport != null)
            {
                if (receiveBuffer != null)
                {
                    try
                    {
                        // The loop starts f at one constant and ends when a read returns another
                        // constant. An exception from the read also ends it, through the catch
                        // below, after logging.
                        for (int f = StreamCollection.ProcessFunction(16808); f != StreamCollection.ProcessFunction(16824); )
                        {
                            // Every read reuses the whole buffer from a constant offset, so the
                            // handler must consume or copy the data before the next iteration
                            // overwrites it.
                            f = AssistantSerializer.ProcessFunction(transport, receiveBuffer, StreamCollection.ProcessFunction(16812), receiveBuffer.Length, StreamCollection.ProcessFunction(16816));
                            if (f > StreamCollection.ProcessFunction(16820))
                            {
                                var k = PaneSiteConditionAttribute.ProcessFunction(this);
                                // The ImageTree carries the read count, marking how many leading
                                // bytes of receiveBuffer hold the current read.
                                LineSet.ProcessFunction(k, receiveBuffer, new ImageTree(f));
                            }
                        }
                    }
                    catch (Exception k)
                    {
                        string i = ToolboxLoader.ProcessFunction(34576);
                        LogManager.Error(i, k);
                    }
                }
            }
        }
        /// <summary>
        /// Shuts down in order: DTLS transport, then protocol, then datagram transport. Each close
        /// error is swallowed so one failing step cannot skip the others. Each field is then reset
        /// to a static value, and finally a flag on this is set from a constant.
        /// </summary>
        public void QuoteSymbol()
        {
            if (transport != null)
            {
                try
                {
                    StoreInfo.ProcessFunction(transport);
                }
                catch (Exception)
                {
                }
                transport = SolutionEventArgsActionInfo.lastName;
            }
            if (clientProtocol != null)
            {
                try
                {
                    StoreAttributeConditionAttribute.ProcessFunction(clientProtocol);
                }
                catch (Exception)
                {
                }
                clientProtocol = TextFileSetActionInfo.lastName;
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
            GroupListConditionAttribute.ProcessFunction(this, StreamCollection.ProcessFunction(16828) != 0);
        }
        /// <summary>
        /// Returns bytes computed by a helper from mContext, a ToolboxLoader string, null and a
        /// constant. mContext is set by Bouncy Castle when the client is initialised for a
        /// handshake, so this belongs after ProcessFunction.
        /// </summary>
        public byte[] bow()
        {
            return DomainDesigner.ProcessFunction(mContext, ToolboxLoader.ProcessFunction(7991), null, StreamCollection.ProcessFunction(16832));
        }
        /// <summary>
        /// Bouncy Castle asks for this when a handshake starts; returning the stored session lets
        /// the server resume it.
        /// </summary>
        public override TlsSession GetSessionToResume()
        {
            return sessionToResume;
        }
        /// <summary>
        /// Logs an alert this client raised, unless a state flag on this is set. The level is
        /// compared with two constants. For the first level, description zero gets a separate
        /// message at debug level and anything else is a warning. The second level logs as an
        /// error, and any other level logs at debug, with the cause attached when present.
        /// </summary>
        public override void NotifyAlertRaised(byte alertLevel, byte alertDescription, string message, Exception cause)
        {
            if (!StreamDictionaryConditionAttribute.ProcessFunction(this))
            {
                string l = ToolboxLoader.ProcessFunction(34671);
                string m = ControlSite.ProcessFunction(ref alertLevel);
                string d = ControlSite.ProcessFunction(ref alertDescription);
                // Base message combining a format string, both alert bytes rendered as text, and
                // Bouncy Castle's message.
                string o = WindowProvider.ProcessFunction(l, m, d, message);
                string p = o;
                if (alertLevel == StreamCollection.ProcessFunction(16836))
                {
                    if (alertDescription == 0)
                    {
                        string q = ToolboxLoader.ProcessFunction(34817);
                        p = q;
                        if (cause == null)
                        {
                            LogManager.Debug(p);
                        }
                        else
                        {
                            LogManager.Debug(p, cause);
                        }
                    }
                    else
                    {
                        if (cause == null)
                        {
                            LogManager.Warn(p);
                        }
                        else
                        {
                            LogManager.Warn(p, cause);
                        }
                    }
                }
                else if (alertLevel == StreamCollection.ProcessFunction(16840))
                {
                    if (cause == null)
                    {
                        LogManager.Error(p);
                    }
                    else
                    {
                        LogManager.Error(p, cause);
                    }
                }
                else
                {
                    if (cause == null)
                    {
                        LogManager.Debug(p);
                    }
                    else
                    {
                        LogManager.Debug(p, cause);
                    }
                }
            }
        }
        /// <summary>
        /// Applies the same level and description rules as NotifyAlertRaised to alerts received
        /// from the peer, without a message or cause.
        /// </summary>
        public override void NotifyAlertReceived(byte alertLevel, byte alertDescription)
        {
            if (!StreamDictionaryConditionAttribute.ProcessFunction(this))
            {
                string i = ToolboxLoader.ProcessFunction(34890);
                string n = ControlSite.ProcessFunction(ref alertLevel);
                string l = ControlSite.ProcessFunction(ref alertDescription);
                string m = PathManager.ProcessFunction(i, n, l);
                string d = m;
                if (alertLevel == StreamCollection.ProcessFunction(16844))
                {
                    if (alertDescription == 0)
                    {
                        string o = ToolboxLoader.ProcessFunction(35007);
                        d = o;
                        LogManager.Debug(d);
                    }
                    else
                    {
                        LogManager.Warn(d);
                    }
                }
                else if (alertLevel == StreamCollection.ProcessFunction(16848))
                {
                    LogManager.Error(d);
                }
                else
                {
                    LogManager.Debug(d);
                }
            }
        }
        /// <summary>
        /// Offers DTLS 1.2 only when the configured version equals a constant; every other value
        /// falls back to DTLS 1.0.
        /// </summary>
        public override ProtocolVersion ClientVersion
        {
            get
            {
                ConfigType f = DeploymentOptionsConditionAttribute.ProcessFunction(this);
                if ((int)f == StreamCollection.ProcessFunction(16852))
                {
                    return ProtocolVersion.DTLSv12;
                }
                return ProtocolVersion.DTLSv10;
            }
        }
        /// <summary>
        /// Fixed at DTLS 1.0, so a server answering with 1.0 is accepted even when ClientVersion
        /// offers 1.2.
        /// </summary>
        public override ProtocolVersion MinimumVersion
        {
            get { return ProtocolVersion.DTLSv10; }
        }
        /// <summary>
        /// Translates each preferred cipher suite into a Bouncy Castle suite number, keeping the
        /// order; an empty preference list yields an empty array.
        /// </summary>
        public override int[] GetCipherSuites()
        {
            StoreAttribute[] f = EmulatorInvokerConditionAttribute.ProcessFunction(this);
            int k = f.Length;
            int[] i = MenuInvokerConditionAttribute.ProcessFunction(k);
            int[] n = i;
            for (int l = StreamCollection.ProcessFunction(16856); l < k; l += StreamCollection.ProcessFunction(16860))
            {
                n[l] = MapCipherSuite(EmulatorInvokerConditionAttribute.ProcessFunction(this)[l]);
            }
            return n;
        }
        /// <summary>
        /// Maps six known values to fixed suite numbers by comparing them with constants. Any other
        /// value maps to one shared fallback constant, so unknown entries all become the same
        /// suite.
        /// </summary>
        private static int MapCipherSuite(StoreAttribute f)
        {
            if ((int)f == StreamCollection.ProcessFunction(16864))
            {
                return StreamCollection.ProcessFunction(16868);
            }
            if ((int)f == StreamCollection.ProcessFunction(16872))
            {
                return StreamCollection.ProcessFunction(16876);
            }
            if ((int)f == StreamCollection.ProcessFunction(16880))
            {
                return StreamCollection.ProcessFunction(16884);
            }
            if ((int)f == StreamCollection.ProcessFunction(16888))
            {
                return StreamCollection.ProcessFunction(16892);
            }
            if ((int)f == StreamCollection.ProcessFunction(16896))
            {
                return StreamCollection.ProcessFunction(16900);
            }
            if ((int)f == StreamCollection.ProcessFunction(16904))
            {
                return StreamCollection.ProcessFunction(16908);
            }
            return StreamCollection.ProcessFunction(16912);
        }
        /// <summary>
        /// Starts from the base extensions passed through a helper, and adds use_srtp only when
        /// srtpMode equals a constant. That extension is built from the supported profiles and a
        /// byte array created from a constant.
        /// </summary>
        public override IDictionary GetClientExtensions()
        {
            IDictionary f = base.GetClientExtensions();
            IDictionary k = ControlFactory.ProcessFunction(f);
            IDictionary i = k;
            if ((int)srtpMode == StreamCollection.ProcessFunction(16916))
            {
                int[] l = ConfigConverterConditionAttribute.ProcessFunction(this);
                byte[] m = ActivatorTypeConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(16920));
                UseSrtpData d = AssemblyManager.ProcessFunction(l, m);
                TextFileInvoker.ProcessFunction(i, d);
            }
            return i;
        }
        /// <summary>
        /// Validates the server's use_srtp answer when srtpMode equals a constant. An answer with
        /// no profiles, or whose chosen profile is not supported, aborts the handshake with a fatal
        /// alert. Null serverExtensions, or a server that omits the extension, passes without error
        /// and leaves SelectedSrtpProtectionProfile unchanged.
        /// </summary>
        public override void ProcessServerExtensions(IDictionary serverExtensions)
        {
            base.ProcessServerExtensions(serverExtensions);
            if (serverExtensions != null)
            {
                if ((int)srtpMode == StreamCollection.ProcessFunction(16924))
                {
                    UseSrtpData k = ViewResolver.ProcessFunction(serverExtensions);
                    if (k != null)
                    {
                        int[] i = MenuItemList.ProcessFunction(k);
                        if (i == null || i.Length == 0)
                        {
                            TlsFatalAlert n = OutlineContext.ProcessFunction((byte)StreamCollection.ProcessFunction(16928));
                            throw n;
                        }
                        // Only the entry at a constant index is taken as the selected profile; any
                        // other entries the server listed are ignored.
                        FileHelperConditionAttribute.ProcessFunction(this, i[StreamCollection.ProcessFunction(16932)]);
                        // Checked after storing, so a rejected profile remains in
                        // SelectedSrtpProtectionProfile when the alert is thrown.
                        if (!IsSrtpProfileSupported())
                        {
                            TlsFatalAlert l = OutlineContext.ProcessFunction((byte)StreamCollection.ProcessFunction(16936));
                            throw l;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Linear scan of the supported profiles for the selected one. It returns one constant on
        /// the first match and another when nothing matches, including for an empty list.
        /// </summary>
        private bool IsSrtpProfileSupported()
        {
            int[] f = ConfigConverterConditionAttribute.ProcessFunction(this);
            for (int k = StreamCollection.ProcessFunction(16940); k < f.Length; k += StreamCollection.ProcessFunction(16948))
            {
                int i = f[k];
                if (FunctionOptionsConditionAttribute.ProcessFunction(this) == i)
                {
                    return StreamCollection.ProcessFunction(16944) != 0;
                }
            }
            return StreamCollection.ProcessFunction(16952) != 0;
        }
        /// <summary>
        /// Builds a new EmulatorInvoker every time Bouncy Castle asks, from mContext, the local
        /// certificate and two strings read from this client.
        /// </summary>
        public override TlsAuthentication GetAuthentication()
        {
            TlsClientContext f = mContext;
            SelfSignedCertificate k = ConfigTypeConditionAttribute.ProcessFunction(this);
            string i = StoreQueueConditionAttribute.ProcessFunction(this);
            string n = FileServiceConditionAttribute.ProcessFunction(this);
            return new EmulatorInvoker(f, k, i, n);
        }
        /// <summary>
        /// After base processing, keeps the context's session for the next GetSessionToResume; a
        /// null session leaves the previous one in place.
        /// </summary>
        public override void NotifyHandshakeComplete()
        {
            base.NotifyHandshakeComplete();
            TlsSession f = ControlEditorConditionAttribute.ProcessFunction(mContext);
            if (f != null)
            {
                sessionToResume = f;
            }
        }
    }
    /// <summary>
    /// COM-visible view over a STUN message and an optional remote address, exposing the data
    /// attribute and two addresses as plain values.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public sealed class DomainScope
    {
        private StunMessage message;
        private LineLayout remoteAddress;
        internal DomainScope(StunMessage f, LineLayout k)
        {
            message = f;
            remoteAddress = k;
        }
        /// <summary>
        /// The getter returns null when the message lacks the attribute; the setter wraps whatever
        /// value it gets in a new ViewDictionary and hands it to the message.
        /// </summary>
        public byte[] Data
        {
            get
            {
                ViewDictionary f = message.bol();
                if (f == null)
                {
                    return null;
                }
                return ResourceTable.ProcessFunction(f);
            }
            set { message.ProcessFunction(new ViewDictionary(value)); }
        }
        /// <summary>
        /// Derived from remoteAddress rather than the message, using the same helper twice for host
        /// and port; null when no remote address was given.
        /// </summary>
        public TransportAddress MappedAddress
        {
            get
            {
                if (remoteAddress == null)
                {
                    return null;
                }
                var f = PartitionStackConditionAttribute.ProcessFunction(remoteAddress);
                string k = Addin.ProcessFunction(f);
                var i = PartitionStackConditionAttribute.ProcessFunction(remoteAddress);
                int n = ToolboxType.ProcessFunction(i);
                return new TransportAddress(k, n);
            }
        }
        /// <summary>
        /// Host and port read directly from remoteAddress; null when the view was built without
        /// one.
        /// </summary>
        public TransportAddress RemoteAddress
        {
            get
            {
                if (remoteAddress == null)
                {
                    return null;
                }
                string f = remoteAddress.ProcessFunction;
                int k = remoteAddress.QuoteSymbol;
                return new TransportAddress(f, k);
            }
        }
    }
    /// <summary>
    /// Same data and remote address view as DomainScope, except that its second address comes from
    /// an attribute of the message itself.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public sealed class Bookmark
    {
        private StunMessage message;
        private LineLayout remoteAddress;
        /// <summary>
        /// The single-argument form supplies a static value as the remote address.
        /// </summary>
        internal Bookmark(StunMessage f) : this(f, ProcessHelperActionInfo.lastName) { }
        internal Bookmark(StunMessage f, LineLayout k)
        {
            message = f;
            remoteAddress = k;
        }
        public byte[] Data
        {
            get
            {
                ViewDictionary f = message.bol();
                if (f == null)
                {
                    return null;
                }
                return ResourceTable.ProcessFunction(f);
            }
            set { message.ProcessFunction(new ViewDictionary(value)); }
        }
        /// <summary>
        /// Read from the message's bor() attribute; null when the message lacks it.
        /// </summary>
        public TransportAddress PeerAddress
        {
            get
            {
                var f = message.bor();
                if (f == null)
                {
                    return null;
                }
                string k = DialogToken.ProcessFunction(f);
                int i = TemplateDesigner.ProcessFunction(f);
                return new TransportAddress(k, i);
            }
        }
        public TransportAddress RemoteAddress
        {
            get
            {
                if (remoteAddress == null)
                {
                    return null;
                }
                string f = remoteAddress.ProcessFunction;
                int k = remoteAddress.QuoteSymbol;
                return new TransportAddress(f, k);
            }
        }
    }
    /// <summary>
    /// COM-visible view over a request and an optional response. Credential strings and lifetime
    /// are read from and written to the request, while GrantedLifetime and IsSuccess look only at
    /// the response.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public sealed class MethodSet
    {
        private StunMessage request;
        private StunMessage response;
        /// <summary>
        /// Without a response, the response slot gets a static value.
        /// </summary>
        internal MethodSet(StunMessage f) : this(f, NetworkSetActionInfo.lastName) { }
        internal MethodSet(StunMessage f, StunMessage k)
        {
            request = f;
            response = k;
        }
        /// <summary>
        /// This getter and those of Realm and Nonce return null when the request lacks the
        /// attribute. Their setters add a new attribute object built from the value.
        /// </summary>
        public string Username
        {
            get
            {
                var f = request.bod();
                if (f == null)
                {
                    return null;
                }
                string k = f.get_QuoteSymbol();
                return k;
            }
            set { request.ProcessFunction(new ComponentEditor(value)); }
        }
        public string Realm
        {
            get
            {
                var f = request.boa();
                if (f == null)
                {
                    return null;
                }
                string k = f.get_QuoteSymbol();
                return k;
            }
            set { request.ProcessFunction(new PcitureTree(value)); }
        }
        public string Nonce
        {
            get
            {
                var f = request.bnz();
                if (f == null)
                {
                    return null;
                }
                string k = f.get_QuoteSymbol();
                return k;
            }
            set { request.ProcessFunction(new DriveLayout(value)); }
        }
        /// <summary>
        /// A missing attribute reads as a constant. Values at or above a threshold constant are
        /// written as a new attribute, and smaller ones pass a static value to the request instead.
        /// </summary>
        public int Lifetime
        {
            get
            {
                var f = request.boo();
                if (f == null)
                {
                    return StreamCollection.ProcessFunction(16956);
                }
                int k = DeploymentToken.ProcessFunction(f);
                return k;
            }
            set
            {
                if (value >= StreamCollection.ProcessFunction(16960))
                {
                    request.ProcessFunction(new ProcessSettings(value));
                }
                else
                {
                    request.ProcessFunction(DockingPaneStreamActionInfo.lastName);
                }
            }
        }
        /// <summary>
        /// Reads the lifetime from the response, returning a constant when there is no response or
        /// the response lacks the attribute.
        /// </summary>
        public int GrantedLifetime
        {
            get
            {
                if (response == null)
                {
                    return StreamCollection.ProcessFunction(16964);
                }
                var f = response.boo();
                if (f == null)
                {
                    return StreamCollection.ProcessFunction(16968);
                }
                int k = DeploymentToken.ProcessFunction(f);
                return k;
            }
        }
        /// <summary>
        /// With no response, the result comes from a constant; otherwise the response's class, as
        /// read by EditorStream, is compared with a constant.
        /// </summary>
        public bool IsSuccess
        {
            get
            {
                if (response == null)
                {
                    return StreamCollection.ProcessFunction(16972) != 0;
                }
                var f = EditorStream.ProcessFunction(response);
                return (int)f == StreamCollection.ProcessFunction(16976);
            }
        }
    }
    /// <summary>
    /// Like MethodSet without the lifetime members, plus PeerAddress read from the request.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public sealed class ControlConverter
    {
        private StunMessage request;
        private StunMessage response;
        internal ControlConverter(StunMessage f) : this(f, NetworkSetActionInfo.lastName) { }
        internal ControlConverter(StunMessage f, StunMessage k)
        {
            request = f;
            response = k;
        }
        public string Username
        {
            get
            {
                var f = request.bod();
                if (f == null)
                {
                    return null;
                }
                string k = f.get_QuoteSymbol();
                return k;
            }
            set { request.ProcessFunction(new ComponentEditor(value)); }
        }
        public string Realm
        {
            get
            {
                var f = request.boa();
                if (f == null)
                {
                    return null;
                }
                string k = f.get_QuoteSymbol();
                return k;
            }
            set { request.ProcessFunction(new PcitureTree(value)); }
        }
        public string Nonce
        {
            get
            {
                var f = request.bnz();
                if (f == null)
                {
                    return null;
                }
                string k = f.get_QuoteSymbol();
                return k;
            }
            set { request.ProcessFunction(new DriveLayout(value)); }
        }
        /// <summary>
        /// Taken from the request, not the response; null when the request lacks the attribute.
        /// </summary>
        public TransportAddress PeerAddress
        {
            get
            {
                var f = request.bor();
                if (f == null)
                {
                    return null;
                }
                string k = DialogToken.ProcessFunction(f);
                int i = TemplateDesigner.ProcessFunction(f);
                return new TransportAddress(k, i);
            }
        }
        /// <summary>
        /// Same rule as MethodSet.IsSuccess, with its own constants.
        /// </summary>
        public bool IsSuccess
        {
            get
            {
                if (response == null)
                {
                    return StreamCollection.ProcessFunction(16980) != 0;
                }
                var f = EditorStream.ProcessFunction(response);
                return (int)f == StreamCollection.ProcessFunction(16984);
            }
        }
    }
}
