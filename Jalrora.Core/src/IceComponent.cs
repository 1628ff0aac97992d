/*
 * Keeps this object's local and remote candidates in typed lists and pairs each new candidate with
 * opposite-side candidates whose derived key matches, feeding the pairs into CheckList. From the
 * nominated pairs in ValidList it picks the highest-valued one as the route for Send. Handlers
 * attached to every local candidate bring inbound STUN traffic and packets back here. Each packet
 * goes either to the DTLS endpoint or through SRTP unprotection to the RTP and RTCP callbacks, and
 * each handled message refreshes the inactivity clock. After Configure, StartHandshake runs the
 * DTLS handshake on a background thread, may start an SctpTransport and builds an SrtpContext from
 * exported keying material. Close raises the closed flag, waits for in-flight work, tears down
 * each part and finishes once every nominated pair reports it has stopped.
 */
using System;
using System.Collections.Generic;

namespace Jalrora.Core
{
    /// <summary>
    /// Shared state is split across separate lock objects: innerValue for local lists,
    /// mediaSettings for remote lists, activeLinkLock for the chosen pair, closeCountLock for the
    /// close counter, and one each for handshake and transport state. The busy flags are volatile
    /// rather than locked.
    /// </summary>
    internal sealed class IceComponent
    {
        public int Id { get; private set; }

        public IceComponent(int id)
        {
            // The field initializers below have already run, so the candidate lists and lock
            // objects exist before the body starts.
            this.Id = id;
            // CheckList and ValidList have private setters and are assigned only here, so pairing
            // and selection read them without null checks.
            this.CheckList = new DomainType();
            this.ValidList = new ContextToken();
        }

        internal bool UseDtls { get; set; }

        internal int MediaStreamIndex { get; set; }

        internal string SdpMediaType { get; set; }

        internal string DtlsLocalFingerprintAlgorithm { get; set; }

        internal string DtlsLocalFingerprint { get; set; }

        internal string DtlsRemoteFingerprintAlgorithm { get; set; }

        internal string DtlsRemoteFingerprint { get; set; }

        /// <summary>
        /// Protocol is compared with several StreamCollection constants to choose packet routing,
        /// whether profiles are set, whether an SctpTransport is started and whether an Encryptor
        /// is built.
        /// </summary>
        internal ResourceScope Protocol { get; set; }

        internal string SctpProtocol { get; set; }

        internal int SctpChannelCount { get; set; }

        internal int SctpPort { get; set; }

        internal long SctpMaxMessageSize { get; set; }

        internal bool SuppressPrivateCandidates { get; set; }

        internal bool SuppressPublicCandidates { get; set; }

        internal bool SuppressRelayCandidates { get; set; }

        internal int KeepAliveInterval { get; set; }

        /// <summary>
        /// Lock for the seven local lists below. Every read or write of them takes it, and the
        /// getters return copies so callers iterate outside it.
        /// </summary>
        private object innerValue = new object();
        /// <summary>
        /// Active local lists by type. Only these four feed LocalCandidates, and therefore settings
        /// re-application, handler re-attachment and pairing from AddRemoteCandidate.
        /// </summary>
        private List<HostCandidate> selection = new List<HostCandidate>();
        private List<ServerReflexiveCandidate> file = new List<ServerReflexiveCandidate>();
        private List<PeerReflexiveCandidate> buffer = new List<PeerReflexiveCandidate>();
        private List<RelayedCandidate> handle = new List<RelayedCandidate>();
        /// <summary>
        /// Candidates whose type is switched off land here. They get settings and handlers once in
        /// AddLocalCandidate, but no getter returns them and RemoveLocalCandidate does not search
        /// them.
        /// </summary>
        private List<HostCandidate> suppressedSelection = new List<HostCandidate>();
        private List<ServerReflexiveCandidate> suppressedFile = new List<ServerReflexiveCandidate>();
        private List<RelayedCandidate> suppressedHandle = new List<RelayedCandidate>();

        /// <summary>
        /// Lock for the four remote lists. None of the methods in this class holds it together with
        /// innerValue.
        /// </summary>
        private object mediaSettings = new object();
        private List<HostCandidate> id = new List<HostCandidate>();
        private List<ServerReflexiveCandidate> initial = new List<ServerReflexiveCandidate>();
        private List<PeerReflexiveCandidate> close = new List<PeerReflexiveCandidate>();
        private List<RelayedCandidate> key = new List<RelayedCandidate>();

        /// <summary>
        /// Backing fields for the credential and role properties. Their setters store the field
        /// first and then call ApplyDirectorySettings, so the new value is the one pushed to
        /// candidates.
        /// </summary>
        private AssemblyResolver resolver;
        private string localUsername;
        private string localPassword;
        private string remoteUsername;
        private long tieBreaker;
        private bool controlling;

        /// <summary>
        /// State kept by SendDtlsRecords across calls: a held record payload, a flag saying it is
        /// held, and the combined bytes that ProcessDtlsPacket sends again.
        /// </summary>
        private bool hasPendingChunk;
        private byte[] pendingChunk;
        private byte[] retransmitMessage;
        /// <summary>
        /// Assigned in RunHandshake and nulled in Close. SendMessage dereferences it, so it needs
        /// to be called between those two points.
        /// </summary>
        internal SctpTransport transport;

        /// <summary>
        /// Each flag is set for the duration of one handler or of Send. Close spins on them after
        /// setting closed, so it waits for work already past the closed check.
        /// </summary>
        private volatile bool handlingStunRequest;
        private volatile bool handlingStunResponse;
        private volatile bool handlingPacket;
        private volatile bool sending;

        /// <summary>
        /// Once SuppressErrors sets this, nothing in this class clears it.
        /// </summary>
        private bool errorsSuppressed;

        private object activeLinkLock = new object();
        private bool activeLinkSelected;
        private CandidatePair activeLink;
        private CandidatePair loggedLink;
        /// <summary>
        /// Written by SelectActiveLink and RecordActivity from the same ConditionManager
        /// conversion, and read by CheckInactivity.
        /// </summary>
        private long lastActivity;
        /// <summary>
        /// Must be on the same scale as the ConditionManager values, because CheckInactivity
        /// compares the difference of two of them directly with this field.
        /// </summary>
        private long inactivityTimeout = StreamCollection.ProcessFunction(29572);

        private volatile bool checkingInactivity;
        private volatile bool inactive;
        private volatile bool closed;

        private object closeCountLock = new object();
        /// <summary>
        /// Count of nominated pairs still stopping during Close. It is decremented under
        /// closeCountLock in OnLinkClosed.
        /// </summary>
        private int pendingLinkCloses;

        /// <summary>
        /// Handshake inputs stored by Configure and read by RunHandshake. encryptionModes must be
        /// non-null before the handshake thread runs, because its Length is read first.
        /// </summary>
        private SolutionInvoker[] encryptionModes;
        private SelfSignedCertificate identity;
        private StoreAttribute[] attributes;
        private ConfigType clientHandler;
        private ConfigType clientVerifyHandler;
        private ConfigType serverHandler;

        private object handshakeStateLock = new object();
        /// <summary>
        /// StartHandshake proceeds only from one particular value of this state, which makes the
        /// starting transition a one-time step.
        /// </summary>
        private ViewSite handshakeState = (ViewSite)StreamCollection.ProcessFunction(29576);
        private object transportStateLock = new object();
        private ImageResolver transportState = (ImageResolver)StreamCollection.ProcessFunction(29580);

        private WorkerThread handshakeThread;
        /// <summary>
        /// isDtlsServer picks the endpoint type. transportIsDtlsServer is the copy taken when the
        /// transport is created. At most one of dtlsClientSide and dtlsServerSide is set by a
        /// single RunHandshake.
        /// </summary>
        private bool isDtlsServer;
        private bool transportIsDtlsServer;
        private ToolbarLoader dtlsClientSide;
        private FunctionOptions dtlsServerSide;

        internal AssemblyResolver Resolver
        {
            get
            {
                return this.resolver;
            }
            set
            {
                // The field is written before ApplyDirectorySettings because ApplySettings reads
                // the property back; swapping the two lines would push the old value.
                this.resolver = value;
                this.ApplyDirectorySettings();
            }
        }

        internal string LocalUsername
        {
            get
            {
                return this.localUsername;
            }
            set
            {
                this.localUsername = value;
                this.ApplyDirectorySettings();
            }
        }

        internal string LocalPassword
        {
            get
            {
                return this.localPassword;
            }
            set
            {
                this.localPassword = value;
                this.ApplyDirectorySettings();
            }
        }

        internal string RemoteUsername
        {
            get
            {
                return this.remoteUsername;
            }
            set
            {
                // The remote username is stored but is not one of the values ApplySettings hands
                // to candidates. The call still re-pushes the six values it does hand over.
                this.remoteUsername = value;
                this.ApplyDirectorySettings();
            }
        }

        internal long TieBreaker
        {
            get
            {
                return this.tieBreaker;
            }
            set
            {
                this.tieBreaker = value;
                this.ApplyDirectorySettings();
            }
        }

        internal bool IsControlling
        {
            get
            {
                return this.controlling;
            }
            set
            {
                this.controlling = value;
                this.ApplyDirectorySettings();
            }
        }

        /// <summary>
        /// Owner-supplied callbacks. OnRTCPPackets, OnRTPPacket and OnDTLSEncryptionMode are
        /// invoked directly; OnSTUNRequest and OnSCTPMessage go through helper calls.
        /// </summary>
        internal MenuConverter OnRelayFailure { get; set; }
        internal MenuConverter OnDeadComponent { get; set; }
        internal NodeAttribute<StunMessage, IceCandidate, TransportAddress, bool> OnSTUNRequest { get; set; }
        internal BookmarkSet<RtcpPacket[], IceCandidate, TransportAddress> OnRTCPPackets { get; set; }
        internal BookmarkSet<RtpPacket, IceCandidate, TransportAddress> OnRTPPacket { get; set; }
        internal IconHelper<DiskLayout, int> OnSCTPMessage { get; set; }
        internal Callback<SolutionInvoker> OnDTLSEncryptionMode { get; set; }
        internal MenuConverter OnDTLSFinished { get; set; }
        internal MenuConverter OnSCTPFinished { get; set; }

        /// <summary>
        /// Snapshot under innerValue, in the fixed order HostCandidate, ServerReflexiveCandidate,
        /// RelayedCandidate, PeerReflexiveCandidate. Suppressed paths are never included, so settings and
        /// handlers are not re-applied to them after they are added.
        /// </summary>
        public IceCandidate[] LocalCandidates
        {
            get
            {
                bool lockTaken = false;
                List<IceCandidate> list = new List<IceCandidate>();
                object @lock = this.innerValue;
                try
                {
                    // Monitor.Enter with lockTaken is the expanded form of a lock statement: the
                    // finally exits only when the lock was actually taken.
                    System.Threading.Monitor.Enter(@lock, ref lockTaken);
                    foreach (HostCandidate item in this.selection)
                    {
                        list.Add(item);
                    }
                    foreach (ServerReflexiveCandidate item in this.file)
                    {
                        list.Add(item);
                    }
                    foreach (RelayedCandidate item in this.handle)
                    {
                        list.Add(item);
                    }
                    foreach (PeerReflexiveCandidate item in this.buffer)
                    {
                        list.Add(item);
                    }
                }
                finally
                {
                    if (lockTaken) System.Threading.Monitor.Exit(@lock);
                }
                return list.ToArray();
            }
        }

        public HostCandidate[] Files
        {
            get
            {
                bool lockTaken = false;
                object @lock = this.innerValue;
                try
                {
                    System.Threading.Monitor.Enter(@lock, ref lockTaken);
                    // ToArray copies inside the lock, so the returned array does not change when
                    // candidates are added or removed later. The sibling getters work the same
                    // way.
                    return this.selection.ToArray();
                }
                finally
                {
                    if (lockTaken) System.Threading.Monitor.Exit(@lock);
                }
            }
        }

        public ServerReflexiveCandidate[] OrderByList
        {
            get
            {
                bool lockTaken = false;
                object @lock = this.innerValue;
                try
                {
                    System.Threading.Monitor.Enter(@lock, ref lockTaken);
                    return this.file.ToArray();
                }
                finally
                {
                    if (lockTaken) System.Threading.Monitor.Exit(@lock);
                }
            }
        }

        public PeerReflexiveCandidate[] OperatorToList
        {
            get
            {
                bool lockTaken = false;
                object @lock = this.innerValue;
                try
                {
                    System.Threading.Monitor.Enter(@lock, ref lockTaken);
                    return this.buffer.ToArray();
                }
                finally
                {
                    if (lockTaken) System.Threading.Monitor.Exit(@lock);
                }
            }
        }

        public RelayedCandidate[] JoinClause
        {
            get
            {
                bool lockTaken = false;
                object @lock = this.innerValue;
                try
                {
                    System.Threading.Monitor.Enter(@lock, ref lockTaken);
                    return this.handle.ToArray();
                }
                finally
                {
                    if (lockTaken) System.Threading.Monitor.Exit(@lock);
                }
            }
        }

        public IceCandidate[] RemoteCandidates
        {
            get
            {
                bool lockTaken = false;
                List<IceCandidate> list = new List<IceCandidate>();
                // The remote snapshot uses the same type order as LocalCandidates: host,
                // server-reflexive, relayed, then peer-reflexive. AddLocalCandidate pairs in this
                // order.
                object @lock = this.mediaSettings;
                try
                {
                    System.Threading.Monitor.Enter(@lock, ref lockTaken);
                    foreach (HostCandidate item in this.id)
                    {
                        list.Add(item);
                    }
                    foreach (ServerReflexiveCandidate item in this.initial)
                    {
                        list.Add(item);
                    }
                    foreach (RelayedCandidate item in this.key)
                    {
                        list.Add(item);
                    }
                    foreach (PeerReflexiveCandidate item in this.close)
                    {
                        list.Add(item);
                    }
                }
                finally
                {
                    if (lockTaken) System.Threading.Monitor.Exit(@lock);
                }
                return list.ToArray();
            }
        }

        public HostCandidate[] RemoteFiles
        {
            get
            {
                bool lockTaken = false;
                object @lock = this.mediaSettings;
                try
                {
                    System.Threading.Monitor.Enter(@lock, ref lockTaken);
                    return this.id.ToArray();
                }
                finally
                {
                    if (lockTaken) System.Threading.Monitor.Exit(@lock);
                }
            }
        }

        public ServerReflexiveCandidate[] RemoteOrderByList
        {
            get
            {
                bool lockTaken = false;
                object @lock = this.mediaSettings;
                try
                {
                    System.Threading.Monitor.Enter(@lock, ref lockTaken);
                    return this.initial.ToArray();
                }
                finally
                {
                    if (lockTaken) System.Threading.Monitor.Exit(@lock);
                }
            }
        }

        public PeerReflexiveCandidate[] RemoteOperatorToList
        {
            get
            {
                bool lockTaken = false;
                object @lock = this.mediaSettings;
                try
                {
                    System.Threading.Monitor.Enter(@lock, ref lockTaken);
                    return this.close.ToArray();
                }
                finally
                {
                    if (lockTaken) System.Threading.Monitor.Exit(@lock);
                }
            }
        }

        public RelayedCandidate[] RemoteJoinClause
        {
            get
            {
                bool lockTaken = false;
                object @lock = this.mediaSettings;
                try
                {
                    System.Threading.Monitor.Enter(@lock, ref lockTaken);
                    return this.key.ToArray();
                }
                finally
                {
                    if (lockTaken) System.Threading.Monitor.Exit(@lock);
                }
            }
        }

        public void ApplyDirectorySettings()
        {
            // Works on a snapshot, so helper calls run outside innerValue. A candidate added
            // meanwhile gets its settings inside AddLocalCandidate instead.
            this.ApplySettings(this.LocalCandidates);
        }

        private void ApplySettings(IceCandidate[] paths)
        {
            if (paths != null)
            {
                foreach (var path in paths)
                {
                    this.ApplySettings(path);
                }
            }
        }

        private void ApplySettings(IceCandidate path)
        {
            // Hands six values to the candidate, one helper per value. IsClosed is among them, so
            // closing the component also reaches every active local candidate.
            VectorProviderConditionAttribute.ProcessFunction(path, this.Resolver);
            AssistantCollectionConditionAttribute.ProcessFunction(path, this.LocalUsername);
            ServerLayoutConditionAttribute.ProcessFunction(path, this.LocalPassword);
            MenuItemResolverConditionAttribute.ProcessFunction(path, this.TieBreaker);
            OutlineScopeConditionAttribute.ProcessFunction(path, this.IsControlling);
            ConfigSetConditionAttribute.ProcessFunction(path, this.IsClosed);
        }

        public void AttachDirectoryHandlers()
        {
            // Repeats the wiring for each active candidate in the snapshot. Candidates already
            // wired by AddLocalCandidate are passed the handlers again.
            this.AttachHandlers(this.LocalCandidates);
        }

        private void AttachHandlers(IceCandidate[] paths)
        {
            if (paths != null)
            {
                foreach (var path in paths)
                {
                    this.AttachHandlers(path);
                }
            }
        }

        private void AttachHandlers(IceCandidate path)
        {
            // Twelve callbacks link the candidate back to this component: a CheckList lookup, pair
            // matching, valid-list insertion, handshake start, pair loss, three inactivity polls,
            // the two STUN handlers, the packet handler and new-candidate registration.
            StubSiteConditionAttribute.ProcessFunction(path, new MemoryToken<string, int, IceCandidate>(this.FindDirectory));
            IconEventArgsConditionAttribute.ProcessFunction(path, new ControlContext<CandidatePair, CandidatePair>(this.FindMatchingLink));
            CommandSetConditionAttribute.ProcessFunction(path, new Callback<CandidatePair>(this.AddToValidList));
            AspectAttributeConditionAttribute.ProcessFunction(path, new MenuConverter(this.TryStartHandshake));
            ContextLayoutConditionAttribute.ProcessFunction(path, new Callback<CandidatePair>(this.HandleLinkLost));
            FileListConditionAttribute.ProcessFunction(path, new Callback<NetworkCollection>(this.HandleNetworkChange));
            CommandSerializerConditionAttribute.ProcessFunction(path, new Callback<ActivityHelper>(this.HandleActivity));
            ServerSerializerConditionAttribute.ProcessFunction(path, new BookmarkSet<byte[], TransportAddress, TransportAddress>(this.HandleForwardedData));
            ActivityAttributeConditionAttribute.ProcessFunction(path, new NodeAttribute<StunMessage, IceCandidate, TransportAddress, bool>(this.HandleStunRequest));
            MemoryStackConditionAttribute.ProcessFunction(path, new BookmarkSet<StunMessage, IceCandidate, TransportAddress>(this.HandleStunResponse));
            EditorHelperConditionAttribute.ProcessFunction(path, new BookmarkSet<byte[], IceCandidate, TransportAddress>(this.HandlePacket));
            DeploymentProviderConditionAttribute.ProcessFunction(path, new Callback<IceCandidate>(this.HandleNewDirectory));
        }

        private IceCandidate FindDirectory(string source, int value)
        {
            var medium = this.CheckList;
            // The lookup is delegated to CheckList with both arguments unchanged.
            return medium.ProcessFunction(source, value);
        }

        private CandidatePair FindMatchingLink(CandidatePair link)
        {
            // Linear scan in CheckList order. The first pair the comparison helper accepts is
            // returned, so when several match only the earliest is ever returned; null means none
            // matched.
            foreach (CandidatePair candidate in this.CheckList.Links)
            {
                if (SelectionResolverConditionAttribute.ProcessFunction(link, candidate))
                    return candidate;
            }
            return null;
        }

        private void AddToValidList(CandidatePair link)
        {
            var target = this.ValidList;
            // Adding here is what makes a pair visible to NominatedPairs, ChooseBestLink,
            // HasFilterAttr and HasMethodAttr. No duplicate check is done at this level.
            target.Add(link);
        }

        private void TryStartHandshake()
        {
            // Even if this fires repeatedly, the state check in StartHandshake lets only the first
            // accepted call start a thread.
            bool ready = ProjectAttributeConditionAttribute.ProcessFunction(this);
            if (ready)
                this.StartHandshake();
        }

        private void HandleLinkLost(CandidatePair link)
        {
            // Reference equality with SelectedPair. Before SelectActiveLink has run, SelectedPair
            // recomputes the best nominated pair, so the lost pair matters only if it currently
            // ranks first.
            if (object.ReferenceEquals(link, this.SelectedPair))
            {
                GroupSerializer.ProcessFunction(AddinTypeConditionAttribute.ProcessFunction(this));
            }
        }

        private void HandleNetworkChange(NetworkCollection collection)
        {
            // Network changes, activity reports and forwarded data do not refresh lastActivity;
            // they only trigger a timeout check against it.
            this.PollInactivity();
        }

        private void HandleActivity(ActivityHelper activity)
        {
            this.PollInactivity();
        }

        private void HandleForwardedData(byte[] data, TransportAddress origin, TransportAddress destination)
        {
            this.PollInactivity();
        }

        private void HandleStunRequest(StunMessage node, IceCandidate origin, TransportAddress originF, bool attribute)
        {
            if (!this.IsClosed)
            {
                // The closed check is made before and after setting the flag. Close sets closed
                // before waiting on this flag, so a request that slipped past the first check is
                // stopped by the second, and one already inside holds Close until the finally
                // clears the flag.
                this.handlingStunRequest = true;
                try
                {
                    if (!this.IsClosed)
                    {
                        this.RecordActivity();
                        // Activity is recorded before the request is handed on to OnSTUNRequest
                        // with all four arguments.
                        DatabaseScope.ProcessFunction(this.OnSTUNRequest, node, origin, originF, attribute);
                    }
                }
                finally
                {
                    this.handlingStunRequest = false;
                }
            }
        }

        private void HandleStunResponse(StunMessage node, IceCandidate origin, TransportAddress originF)
        {
            if (!this.IsClosed)
            {
                this.handlingStunResponse = true;
                try
                {
                    if (!this.IsClosed)
                    {
                        // Responses only refresh lastActivity; no callback is raised for them.
                        this.RecordActivity();
                    }
                }
                finally
                {
                    this.handlingStunResponse = false;
                }
            }
        }

        private void HandlePacket(byte[] data, IceCandidate origin, TransportAddress originF)
        {
            if (!this.IsClosed)
            {
                this.handlingPacket = true;
                try
                {
                    if (!this.IsClosed)
                    {
                        this.RecordActivity();
                        // Three-way routing. When Protocol equals one constant, every packet goes
                        // to DTLS processing. Otherwise a packet longer than a threshold, whose
                        // byte at a fixed index lies in a constant range, is treated as DTLS.
                        // Everything else, short packets included, is treated as media.
                        if (this.Protocol == (ResourceScope)StreamCollection.ProcessFunction(29064))
                        {
                            this.ProcessDtlsPacket(data, origin, originF);
                        }
                        else if (data.Length > StreamCollection.ProcessFunction(29068)
                            && data[StreamCollection.ProcessFunction(29072)] >= StreamCollection.ProcessFunction(29076)
                            && data[StreamCollection.ProcessFunction(29080)] <= StreamCollection.ProcessFunction(29084))
                        {
                            this.ProcessDtlsPacket(data, origin, originF);
                        }
                        else
                        {
                            this.ProcessMediaPacket(data, origin, originF);
                        }
                    }
                }
                finally
                {
                    // Cleared in finally so Close is never left spinning after an exception from
                    // the processing methods.
                    this.handlingPacket = false;
                }
            }
        }

        private void HandleNewDirectory(IceCandidate destination)
        {
            var handler = this;
            var target = destination;
            var api = this.Resolver;
            // The candidate is registered with the current Resolver. The bool result is not used,
            // so an unknown type is simply not stored.
            var check = handler.AddLocalCandidate(target, api);
        }

        /// <summary>
        /// Adds a local path under innerValue: settings and handlers are applied, then the path
        /// goes into its typed list, or into the matching suppressed list when that type is
        /// switched off. Suppressed paths are kept but left out of Directories. Returns false for
        /// an unknown type. PeerReflexiveCandidate paths are stored but return false and are never paired.
        /// </summary>
        public bool AddLocalCandidate(IceCandidate destination, AssemblyResolver linkResolver)
        {
            lock (this.innerValue)
            {
                // Settings and handlers are applied under innerValue before the candidate is
                // stored. A concurrent ApplyDirectorySettings snapshot therefore either misses the
                // candidate or sees it fully set up, and suppressed candidates are set up as well.
                this.ApplySettings(destination);
                this.AttachHandlers(destination);
                if (destination is HostCandidate)
                {
                    // Each type's suppression test reads this component through a helper. A true
                    // result diverts the candidate to the suppressed list, yet the method still
                    // returns true and still pairs it below.
                    if (MenuSetConditionAttribute.ProcessFunction(this))
                        this.suppressedSelection.Add((HostCandidate)destination);
                    else
                        this.selection.Add((HostCandidate)destination);
                }
                else if (destination is ServerReflexiveCandidate)
                {
                    if (SelectionServiceConditionAttribute.ProcessFunction(this))
                        this.suppressedFile.Add((ServerReflexiveCandidate)destination);
                    else
                        this.file.Add((ServerReflexiveCandidate)destination);
                }
                else if (destination is PeerReflexiveCandidate)
                {
                    // Peer-reflexive candidates have no suppression test and go straight into
                    // buffer.
                    this.buffer.Add((PeerReflexiveCandidate)destination);
                }
                else if (destination is RelayedCandidate)
                {
                    if (FileConditionAttribute.ProcessFunction(this))
                        this.suppressedHandle.Add((RelayedCandidate)destination);
                    else
                        this.handle.Add((RelayedCandidate)destination);
                }
                else
                {
                    // An unknown type is neither stored nor paired; leaving the lock statement
                    // releases innerValue.
                    return false;
                }
            }

            // Checked outside the lock: peer-reflexive candidates stay stored but skip pairing and
            // report false.
            if (destination is PeerReflexiveCandidate)
            {
                return false;
            }

            // Pairing runs after innerValue is released, and RemoteCandidates takes mediaSettings
            // itself. A pair forms only when the key from Addin then BookmarkSite is equal on both
            // sides. For example, if remote R1 and R2 share the new candidate's key and R3 does
            // not, two pairs go into CheckList.
            foreach (var dest in this.RemoteCandidates)
            {
                var source = BookmarkSite.ProcessFunction(Addin.ProcessFunction(destination));
                var path = BookmarkSite.ProcessFunction(Addin.ProcessFunction(dest));
                if (source == path)
                {
                    var line = new CandidatePair(destination, dest);
                    // Each pair gets a value derived from this component, a priority from the
                    // caller's linkResolver and a constant through PaneEditorConditionAttribute
                    // before CheckList receives it.
                    BuilderCollectionConditionAttribute.ProcessFunction(line, ToolbarInvokerConditionAttribute.ProcessFunction(this));
                    line.ComputePriority(linkResolver);
                    PaneEditorConditionAttribute.ProcessFunction(line, (StoreFactory)StreamCollection.ProcessFunction(29108));
                    this.CheckList.ProcessFunction(line);
                }
            }

            // True for suppressed candidates as well; only unknown and peer-reflexive types yield
            // false.
            return true;
        }

        public void RemoveLocalCandidate(IceCandidate destination)
        {
            // Only the four active lists are searched, so a suppressed candidate stays where it
            // is. Pairs already in CheckList are untouched, and an unknown type or an absent
            // candidate changes nothing.
            lock (this.innerValue)
            {
                if (destination is HostCandidate)
                {
                    this.selection.Remove((HostCandidate)destination);
                }
                else if (destination is ServerReflexiveCandidate)
                {
                    this.file.Remove((ServerReflexiveCandidate)destination);
                }
                else if (destination is PeerReflexiveCandidate)
                {
                    this.buffer.Remove((PeerReflexiveCandidate)destination);
                }
                else if (destination is RelayedCandidate)
                {
                    this.handle.Remove((RelayedCandidate)destination);
                }
            }
        }

        /// <summary>
        /// Mirror of AddDirectory for remote paths, under mediaSettings: each stored remote path is
        /// paired with every local path that gives the same value. PeerReflexiveCandidate remote paths are
        /// stored but not paired.
        /// </summary>
        public bool AddRemoteCandidate(IceCandidate destination)
        {
            // Remote candidates have no suppression lists; every known type is stored.
            lock (this.mediaSettings)
            {
                if (destination is HostCandidate)
                {
                    this.id.Add((HostCandidate)destination);
                }
                else if (destination is ServerReflexiveCandidate)
                {
                    this.initial.Add((ServerReflexiveCandidate)destination);
                }
                else if (destination is PeerReflexiveCandidate)
                {
                    this.close.Add((PeerReflexiveCandidate)destination);
                }
                else if (destination is RelayedCandidate)
                {
                    this.key.Add((RelayedCandidate)destination);
                }
                else
                {
                    return false;
                }
            }

            if (destination is PeerReflexiveCandidate)
            {
                return false;
            }

            // Pairs only with LocalCandidates, so suppressed local candidates never pair with
            // remote candidates that arrive after them. They did pair with remote candidates
            // present when they were added.
            foreach (var dest in this.LocalCandidates)
            {
                var source = BookmarkSite.ProcessFunction(Addin.ProcessFunction(dest));
                var path = BookmarkSite.ProcessFunction(Addin.ProcessFunction(destination));
                if (source == path)
                {
                    var line = new CandidatePair(dest, destination);
                    BuilderCollectionConditionAttribute.ProcessFunction(line, ToolbarInvokerConditionAttribute.ProcessFunction(this));
                    // Priority uses this.Resolver, the last value set, whereas AddLocalCandidate
                    // uses the resolver its caller passes in.
                    line.ComputePriority(this.Resolver);
                    PaneEditorConditionAttribute.ProcessFunction(line, (StoreFactory)StreamCollection.ProcessFunction(29140));
                    this.CheckList.ProcessFunction(line);
                }
            }

            return true;
        }

        public void RemoveRemoteCandidate(IceCandidate destination)
        {
            // As with local removal, only the list changes; CheckList keeps any pairs built from
            // the candidate.
            lock (this.mediaSettings)
            {
                if (destination is HostCandidate)
                {
                    this.id.Remove((HostCandidate)destination);
                }
                else if (destination is ServerReflexiveCandidate)
                {
                    this.initial.Remove((ServerReflexiveCandidate)destination);
                }
                else if (destination is PeerReflexiveCandidate)
                {
                    this.close.Remove((PeerReflexiveCandidate)destination);
                }
                else if (destination is RelayedCandidate)
                {
                    this.key.Remove((RelayedCandidate)destination);
                }
            }
        }

        public bool ErrorsSuppressed
        {
            get
            {
                return this.errorsSuppressed;
            }
        }

        public void SuppressErrors()
        {
            // A one-way switch: no method here resets errorsSuppressed.
            errorsSuppressed = true;
        }

        public override string ToString()
        {
            int value = ProcessSet.QuoteSymbol(this);
            return StreamConverter.ProcessFunction(ref value);
        }

        public DomainType CheckList { get; private set; }

        public ContextToken ValidList { get; private set; }

        public CandidatePair[] NominatedPairs
        {
            get
            {
                var collection = new List<CandidatePair>();
                // Filters ValidList in its own order with a per-pair test. Each call builds a new
                // array, so ChooseBestLink, Close and HasMethodAttr each work on their own
                // snapshot.
                var contexts = this.ValidList.ProcessFunction;
                foreach (var context in contexts)
                {
                    if (SymbolCollectionConditionAttribute.ProcessFunction(context))
                    {
                        collection.Add(context);
                    }
                }
                return collection.ToArray();
            }
        }

        public CandidatePair SelectedPair
        {
            get
            {
                // Double-checked read. Until SelectActiveLink sets activeLinkSelected, each read
                // recomputes the best nominated pair under activeLinkLock without storing it, so
                // the answer can change between reads. After that the fixed activeLink is
                // returned. The result is null when nothing is nominated.
                if (!this.activeLinkSelected)
                {
                    lock (this.activeLinkLock)
                    {
                        if (!this.activeLinkSelected)
                        {
                            return this.ChooseBestLink();
                        }
                    }
                }
                return this.activeLink;
            }
        }

        public void SelectActiveLink()
        {
            lock (this.activeLinkLock)
            {
                // The choice is fixed and the inactivity clock started in one locked step.
                // lastActivity must be set here because CheckInactivity only runs after
                // activeLinkSelected is true and measures from this value. Calling the method
                // again re-chooses the pair and resets the clock.
                this.activeLink = this.ChooseBestLink();
                DateTime now = MemoryTable.ProcessFunction();
                this.lastActivity = ConditionManager.ProcessFunction(ref now);
                this.activeLinkSelected = true;
            }
            string format = ToolboxLoader.ProcessFunction(65461);
            string[] log = new string[StreamCollection.ProcessFunction(29180)];
            log[StreamCollection.ProcessFunction(29184)] = MethodTree.ProcessFunction(this.activeLink);
            log[StreamCollection.ProcessFunction(29188)] = DeviceScope.QuoteSymbol(this);
            LogManager.Debug(format, log);
        }

        private CandidatePair ChooseBestLink()
        {
            // Keeps the first pair with the highest value from FormQueueConditionAttribute. The
            // test is strictly greater, so ties go to the earlier pair: values 5, 9, 9, 3 select
            // the second pair. An empty set returns null.
            var contexts = this.NominatedPairs;
            if (contexts.Length == 0)
            {
                return null;
            }
            var collection = contexts[0];
            if (contexts.Length > 1)
            {
                for (int i = 1; i < contexts.Length; i++)
                {
                    var seed = contexts[i];
                    var seedValue = FormQueueConditionAttribute.ProcessFunction(seed);
                    var baseValue = FormQueueConditionAttribute.ProcessFunction(collection);
                    if (seedValue > baseValue)
                    {
                        collection = seed;
                    }
                }
            }
            // Logs only when the winner differs by reference from the last one logged, then
            // records it. Repeated SelectedPair reads that return the same pair add no further
            // debug lines.
            if (!object.ReferenceEquals(collection, this.loggedLink))
            {
                string format = ToolboxLoader.ProcessFunction(65558);
                string[] information = new string[StreamCollection.ProcessFunction(29208)];
                information[StreamCollection.ProcessFunction(29212)] = MethodTree.ProcessFunction(collection);
                information[StreamCollection.ProcessFunction(29216)] = DeviceScope.QuoteSymbol(this);
                LogManager.Debug(format, information);
                this.loggedLink = collection;
            }
            return collection;
        }

        public bool HasFilterAttr
        {
            get
            {
                var contexts = this.ValidList.ProcessFunction;
                // True as soon as ValidList holds any pair, nominated or not. HasMethodAttr below
                // needs at least one nominated pair and stops at the first it finds.
                return contexts.Length > 0;
            }
        }

        public bool HasMethodAttr
        {
            get
            {
                var contexts = this.ValidList.ProcessFunction;
                foreach (var context in contexts)
                {
                    if (SymbolCollectionConditionAttribute.ProcessFunction(context))
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Set in RunHandshake for one Protocol value and cleared in Close. While it is null,
        /// ProcessMediaPacket drops every media packet.
        /// </summary>
        public SrtpContext Encryptor { get; set; }

        private void PollInactivity()
        {
            this.CheckInactivity();
        }

        public int Send(byte[] data)
        {
            if (!this.IsClosed)
            {
                // The same check, flag, check pattern as the handlers, so Close waits on sending
                // for a send already in progress.
                this.sending = true;
                try
                {
                    if (!this.IsClosed)
                    {
                        // May compute a pair on the fly before SelectActiveLink has run. With no
                        // pair, execution falls through to the default return below.
                        var context = this.SelectedPair;
                        if (context != null)
                        {
                            TransportAddress format = null;
                            var path = FunctionInfoConditionAttribute.ProcessFunction(context);
                            // Only paths of type RelayedCandidate supply an extra address
                            // argument; for every other path type it stays null.
                            if (path is RelayedCandidate)
                            {
                                // The extra address from a relayed local candidate becomes the
                                // third argument to the sender.
                                format = PathHelperConditionAttribute.ProcessFunction((RelayedCandidate)path);
                            }
                            // Connectivity checks on the pair are stopped before every send that
                            // gets this far.
                            context.StopConnectivityChecks();
                            var directory = BitmapContextActionInfo.ProcessFunction(FunctionInfoConditionAttribute.ProcessFunction(context));
                            // The sender comes from the pair's local side through two helpers, and
                            // the destination is the pair's remote address.
                            var sender = ActivatorListConditionAttribute.ProcessFunction(directory);
                            var remote = FileTreeConditionAttribute.ProcessFunction(context);
                            var result = sender.ProcessFunction(data, (TransportAddress)remote, format);
                            // One specific result value is turned into an exception; any other
                            // value is returned to the caller unchanged.
                            if (result == StreamCollection.ProcessFunction(29244))
                            {
                                throw DirectoryInfo.ProcessFunction(ToolboxLoader.ProcessFunction(21756));
                            }
                            return result;
                        }
                    }
                }
                finally
                {
                    this.sending = false;
                }
            }
            // Reached when the component is closed or no pair exists; the caller gets a constant
            // instead of an exception.
            return StreamCollection.ProcessFunction(29252);
        }

        internal void SendMessage(TemplateProvider info)
        {
            this.transport.SendMessage(info);
        }

        private void CheckInactivity()
        {
            try
            {
                // checkingInactivity keeps overlapping polls from doing the work twice. inactive
                // makes the timeout fire at most once, since nothing in this class clears it.
                // Before SelectActiveLink there is nothing to measure, so the check does nothing.
                if (!this.checkingInactivity && !this.inactive)
                {
                    this.checkingInactivity = true;
                    if (this.activeLinkSelected)
                    {
                        DateTime now = MemoryTable.ProcessFunction();
                        // Elapsed time is the ConditionManager value of now minus lastActivity.
                        // For example, lastActivity 1,000 and now 31,000 give 30,000, which fires
                        // only if strictly greater than inactivityTimeout.
                        var request = ConditionManager.ProcessFunction(ref now) - this.lastActivity;
                        if (request > this.inactivityTimeout)
                        {
                            this.inactive = true;
                            if (LogManager.IsDebugEnabled)
                            {
                                var file = ToolboxLoader.ProcessFunction(65653);
                                // The division only scales the elapsed value for the debug
                                // message; the comparison above uses the raw difference.
                                long units = request / StreamCollection.ProcessFunction(29264);
                                var phrase = PageContext.ProcessFunction(ref units);
                                LogManager.Debug(DatabaseLayout.ProcessFunction(file, phrase));
                            }
                            // inactive is already set when this notification runs, so a poll
                            // during it returns at once.
                            GroupSerializer.ProcessFunction(StoreHelperConditionAttribute.ProcessFunction(this));
                        }
                    }
                }
            }
            finally
            {
                // Reset in finally so a throwing notification does not block later polls.
                this.checkingInactivity = false;
            }
        }

        private void RecordActivity()
        {
            DateTime current = MemoryTable.ProcessFunction();
            // Uses the same time conversion as SelectActiveLink and CheckInactivity, which keeps
            // the subtraction there consistent.
            this.lastActivity = ConditionManager.ProcessFunction(ref current);
        }

        private void ProcessMediaPacket(byte[] buffer, IceCandidate path, TransportAddress scope)
        {
            // With no Encryptor, media packets are dropped without a log; nothing reaches the RTP
            // or RTCP callbacks before the handshake has created one.
            if (this.Encryptor != null)
            {
                try
                {
                    // RTP is tried first, and a null result sends the buffer to the RTCP attempt.
                    // A null RTCP result is dropped silently. An empty array is logged as a
                    // warning with the remote address, and a non-empty one goes to OnRTCPPackets.
                    var store = this.Encryptor.UnprotectRtp(buffer);
                    if (store == null)
                    {
                        var viewInfo = this.Encryptor.UnprotectRtcp(buffer);
                        if (viewInfo != null)
                        {
                            if (viewInfo.Length == 0)
                            {
                                var message = ToolboxLoader.ProcessFunction(65780);
                                var connection = new string[StreamCollection.ProcessFunction(29272)];
                                connection[StreamCollection.ProcessFunction(29276)] = MethodTree.ProcessFunction(scope);
                                LogManager.Warn(message, connection);
                            }
                            else
                            {
                                this.OnRTCPPackets(viewInfo, path, scope);
                            }
                        }
                    }
                    else
                    {
                        this.OnRTPPacket(store, path, scope);
                    }
                }
                catch (Exception ex)
                {
                    // Any failure, including one thrown by the callbacks, is logged as a warning
                    // with the remote address and the packet is dropped.
                    var information = ToolboxLoader.ProcessFunction(65857);
                    var packet = DatabaseLayout.ProcessFunction(information, MethodTree.ProcessFunction(scope));
                    LogManager.Warn(packet, ex);
                }
            }
        }

        private void OnDtlsData(byte[] data, ImageTree type)
        {
            // Registered as the endpoint's data callback in RunHandshake for one Protocol value.
            // It refreshes lastActivity even when no transport exists and the data is dropped.
            this.RecordActivity();
            if (this.transport != null)
            {
                try
                {
                    var function = this.transport;
                    var typeIndex = ProcessInvokerConditionAttribute.ProcessFunction(type);
                    // The type index is derived from type and passed with the data. A failure is
                    // logged as an error and not rethrown to the endpoint.
                    function.ReceivePacket(data, typeIndex);
                }
                catch (Exception ex)
                {
                    var message = ToolboxLoader.ProcessFunction(65922);
                    LogManager.Error(message, ex);
                }
            }
        }

        private void ProcessDtlsPacket(byte[] data, IceCandidate origin, TransportAddress scope)
        {
            try
            {
                // If both endpoints are set, the client one receives the packet; if neither is
                // set, the packet is dropped.
                if (this.dtlsClientSide != null)
                {
                    this.dtlsClientSide.HideForm(data);
                }
                else if (this.dtlsServerSide != null)
                {
                    // Each incoming record is checked. While retransmitMessage holds bytes built
                    // by SendDtlsRecords, a record of the type from
                    // DeploymentScope.get_ProcessFunction causes them to be sent again through
                    // Send. The whole packet is still handed to the endpoint afterwards.
                    var records = NodeHelper.ProcessFunction(data);
                    foreach (var record in records)
                    {
                        var message = this.retransmitMessage;
                        if (SelectionStack.ProcessFunction(record) == DeploymentScope.get_ProcessFunction() && message != null)
                        {
                            var status = this.Send(message);
                        }
                    }
                    this.dtlsServerSide.QuoteSymbol(data);
                }
            }
            catch (Exception ex)
            {
                // Failures are logged as warnings with the remote address, so a bad packet does
                // not escape into the candidate's receive path.
                var message = ToolboxLoader.ProcessFunction(65983);
                var text = DatabaseLayout.ProcessFunction(message, MethodTree.ProcessFunction(scope));
                LogManager.Warn(text, ex);
            }
        }

        public bool IsClosed
        {
            get
            {
                return this.closed;
            }
            set
            {
                // Setting the flag pushes it to every active local candidate through
                // ApplySettings. Close sets it first so that handlers and Send refuse new work
                // before Close waits for running ones.
                this.closed = value;
                this.ApplyDirectorySettings();
            }
        }

        public void Close(string reason, bool fromReceive, AspectInvoker callback)
        {
            this.IsClosed = true;
            // Spins until in-flight STUN handlers and sends finish. Each clears its flag in a
            // finally block, so the wait ends even if they throw.
            while (this.handlingStunRequest || this.handlingStunResponse || this.sending)
            {
                WorkerThread.Sleep(StreamCollection.ProcessFunction(29292));
            }
            // When fromReceive is true the wait on handlingPacket is skipped. If Close runs inside
            // HandlePacket on the same thread, that flag stays set until the handler returns, so
            // waiting for it would never end.
            if (!fromReceive)
            {
                while (this.handlingPacket)
                {
                    WorkerThread.Sleep(StreamCollection.ProcessFunction(29296));
                }
            }
            // Each part is shut down on its own, with failures only logged, so one failing
            // teardown does not stop the rest; every field is nulled afterwards.
            if (this.dtlsClientSide != null)
            {
                try
                {
                    this.dtlsClientSide.QuoteSymbol();
                }
                catch (Exception ex)
                {
                    LogManager.Warn(ToolboxLoader.ProcessFunction(66062), ex);
                }
                this.dtlsClientSide = null;
            }
            if (this.dtlsServerSide != null)
            {
                try
                {
                    this.dtlsServerSide.QuoteSymbol();
                }
                catch (Exception ex)
                {
                    LogManager.Warn(ToolboxLoader.ProcessFunction(66119), ex);
                }
                this.dtlsServerSide = null;
            }
            if (this.transport != null)
            {
                try
                {
                    this.transport.Close();
                }
                catch (Exception ex)
                {
                    LogManager.Warn(ToolboxLoader.ProcessFunction(66176), ex);
                }
                this.transport = null;
            }
            var contexts = this.NominatedPairs;
            // The counter is set before any Stop call, so an early completion cannot reach zero
            // ahead of time. Example: three nominated pairs set it to 3, and the third
            // OnLinkClosed runs FinishClose. With no pairs, FinishClose runs immediately.
            this.pendingLinkCloses = contexts.Length;
            if (this.pendingLinkCloses > 0)
            {
                foreach (var context in contexts)
                {
                    // Each Stop receives OnLinkClosed together with the caller's callback, wrapped
                    // in an AspectInvoker.
                    var closing = context.Stop(new AspectInvoker(new Callback<object>(this.OnLinkClosed), callback));
                }
            }
            else
            {
                this.FinishClose(callback);
            }
            // Encryptor shutdown comes last. With no nominated pairs, FinishClose and the caller's
            // callback have already run by this point.
            if (this.Encryptor != null)
            {
                try
                {
                    this.Encryptor.Shutdown();
                }
                catch (Exception ex)
                {
                    LogManager.Warn(ToolboxLoader.ProcessFunction(66243), ex);
                }
                this.Encryptor = null;
            }
        }

        private void OnLinkClosed(object state)
        {
            lock (this.closeCountLock)
            {
                // Only the call that brings the count to zero or below continues, and it calls
                // FinishClose after leaving the lock.
                this.pendingLinkCloses--;
                if (this.pendingLinkCloses > 0)
                {
                    return;
                }
            }
            // state is taken as the caller's callback; anything that is not an AspectInvoker
            // becomes null, and FinishClose then runs without a callback.
            this.FinishClose(state as AspectInvoker);
        }

        private void FinishClose(AspectInvoker callback)
        {
            // Closes every active host candidate and ignores exceptions so the rest and the
            // callback still run. Other candidate types and suppressed host candidates are not
            // closed here.
            foreach (var directory in this.Files)
            {
                try
                {
                    directory.Close();
                }
                catch { }
            }
            if (callback != null)
            {
                callback.ProcessFunction();
            }
        }

        /// <summary>
        /// Only the two role values listed here change isDtlsServer; any other value leaves the
        /// previous role in place.
        /// </summary>
        public void SetRole(BitmapSettings type)
        {
            // SetRole changes only isDtlsServer. Configure applies the same role rule and also
            // stores the handshake inputs.
            if (type == (BitmapSettings)StreamCollection.ProcessFunction(29332))
            {
                this.isDtlsServer = StreamCollection.ProcessFunction(29336) != 0;
            }
            else if (type == (BitmapSettings)StreamCollection.ProcessFunction(29340))
            {
                this.isDtlsServer = StreamCollection.ProcessFunction(29344) != 0;
            }
        }

        public void Configure(BitmapSettings type, AssemblyResolver timeProvider, SolutionInvoker[] buildTypes,
            SelfSignedCertificate buildHandler, StoreAttribute[] rules, ConfigType processHandler, ConfigType showHandler,
            ConfigType errorHandler)
        {
            // Stores what RunHandshake reads, so it must run before StartHandshake. A null mode
            // array there makes the handshake fail through its catch block.
            if (type == (BitmapSettings)StreamCollection.ProcessFunction(29348))
            {
                this.isDtlsServer = StreamCollection.ProcessFunction(29352) != 0;
            }
            else if (type == (BitmapSettings)StreamCollection.ProcessFunction(29356))
            {
                this.isDtlsServer = StreamCollection.ProcessFunction(29360) != 0;
            }
            this.encryptionModes = buildTypes;
            this.identity = buildHandler;
            this.attributes = rules;
            this.clientHandler = processHandler;
            this.clientVerifyHandler = showHandler;
            this.serverHandler = errorHandler;
        }

        public ViewSite ViewLookupStore
        {
            get
            {
                return this.handshakeState;
            }
        }

        public ImageResolver BitmapLookupStore
        {
            get
            {
                return this.transportState;
            }
        }

        public void StartHandshake()
        {
            lock (this.handshakeStateLock)
            {
                // The check and the state change happen together under handshakeStateLock. Of
                // several concurrent callers only one sees the starting state and creates the
                // thread; the others return.
                if (this.handshakeState != (ViewSite)StreamCollection.ProcessFunction(29368))
                    return;
                this.handshakeState = (ViewSite)StreamCollection.ProcessFunction(29372);
            }
            // The thread is created and started outside the lock, once the state already shows the
            // handshake as begun.
            this.handshakeThread = new WorkerThread(new Callback<WorkerThread>(this.RunHandshake));
            this.handshakeThread.IsBackground = StreamCollection.ProcessFunction(29376) != 0;
            this.handshakeThread.Start();
        }

        private void RunHandshake(WorkerThread process)
        {
            process.HideForm();
            try
            {
                // Each configured mode becomes a protection profile through ToProtectionProfile;
                // an unrecognised mode maps to a default constant rather than failing.
                var profiles = new int[this.encryptionModes.Length];
                for (int i = 0; i < this.encryptionModes.Length; i++)
                {
                    profiles[i] = ToProtectionProfile(this.encryptionModes[i]);
                }
                // Exactly one endpoint is created, and the other field stays null. That null is
                // how ProcessDtlsPacket, SendDtlsRecords and SendApplicationData tell the roles
                // apart.
                if (this.isDtlsServer)
                {
                    this.dtlsServerSide = new FunctionOptions(this.identity, this.attributes, this.clientHandler, this.clientVerifyHandler,
                        BookmarkCollectionConditionAttribute.ProcessFunction(this), SelectionManagerConditionAttribute.ProcessFunction(this), this.Protocol);
                    if (this.Protocol == (ResourceScope)StreamCollection.ProcessFunction(29388))
                    {
                        SolutionProviderConditionAttribute.ProcessFunction(this.dtlsServerSide, profiles);
                    }
                }
                else
                {
                    this.dtlsClientSide = new ToolbarLoader(this.identity, this.attributes, this.serverHandler,
                        BookmarkCollectionConditionAttribute.ProcessFunction(this), SelectionManagerConditionAttribute.ProcessFunction(this), this.Protocol);
                    if (this.Protocol == (ResourceScope)StreamCollection.ProcessFunction(29392))
                    {
                        DockingPaneOptionsConditionAttribute.ProcessFunction(this.dtlsClientSide, profiles);
                    }
                }
                if (this.Protocol == (ResourceScope)StreamCollection.ProcessFunction(29396))
                {
                    lock (this.transportStateLock)
                    {
                        // The transport is created only while transportState still holds the
                        // expected value. The state changes inside transportStateLock, so a second
                        // run cannot build a second transport.
                        if (this.transportState != (ImageResolver)StreamCollection.ProcessFunction(29404))
                        {
                            return;
                        }
                        this.transportState = (ImageResolver)StreamCollection.ProcessFunction(29408);
                    }
                    // The role is copied when the transport is built, and that copy later decides
                    // which side starts the association.
                    this.transportIsDtlsServer = this.isDtlsServer;
                    this.transport = new SctpTransport(this, MenuTreeConditionAttribute.ProcessFunction(this), MenuTreeConditionAttribute.ProcessFunction(this),
                        StreamCollection.ProcessFunction(29412), new MenuConverter(this.OnTransportConnected), new MenuConverter(this.OnTransportFailed));
                    this.transport.isDtlsServer = this.transportIsDtlsServer;
                    // Transport messages arrive at OnSctpMessage, which passes them to
                    // OnSCTPMessage.
                    TreeNodeSetConditionAttribute.ProcessFunction(this.transport, new IconHelper<DiskLayout, int>(this.OnSctpMessage));
                    var started = this.transport.Start();
                }
                LogManager.Debug(ToolboxLoader.ProcessFunction(66302));
                int profile = StreamCollection.ProcessFunction(29416);
                byte[] data = null;
                if (this.isDtlsServer)
                {
                    LogManager.Debug(ToolboxLoader.ProcessFunction(66357));
                    if (this.Protocol == (ResourceScope)StreamCollection.ProcessFunction(29420))
                    {
                        ReferenceManagerConditionAttribute.ProcessFunction(this.dtlsServerSide, new IconHelper<byte[], ImageTree>(this.OnDtlsData));
                    }
                    // SendDtlsRecords is the handshake's outgoing path. A false result becomes an
                    // exception, and the catch below turns it into the failure states.
                    if (!this.dtlsServerSide.ProcessFunction(new Callback<byte[]>(this.SendDtlsRecords)))
                    {
                        throw DirectoryInfo.ProcessFunction(ToolboxLoader.ProcessFunction(66424));
                    }
                    LogManager.Debug(ToolboxLoader.ProcessFunction(66505));
                    if (this.Protocol == (ResourceScope)StreamCollection.ProcessFunction(29424))
                    {
                        // The negotiated profile and the keying source are read only for the
                        // Protocol value that leads to building the Encryptor.
                        profile = DeviceType.QuoteSymbol(this.dtlsServerSide);
                        data = this.dtlsServerSide.bmw();
                    }
                }
                else
                {
                    LogManager.Debug(ToolboxLoader.ProcessFunction(66570));
                    if (this.Protocol == (ResourceScope)StreamCollection.ProcessFunction(29428))
                    {
                        MethodManagerConditionAttribute.ProcessFunction(this.dtlsClientSide, new IconHelper<byte[], ImageTree>(this.OnDtlsData));
                    }
                    if (!this.dtlsClientSide.ProcessFunction(new Callback<byte[]>(this.SendDtlsRecords)))
                    {
                        throw DirectoryInfo.ProcessFunction(ToolboxLoader.ProcessFunction(66623));
                    }
                    LogManager.Debug(ToolboxLoader.ProcessFunction(66690));
                    if (this.Protocol == (ResourceScope)StreamCollection.ProcessFunction(29432))
                    {
                        profile = FunctionOptionsConditionAttribute.QuoteSymbol(this.dtlsClientSide);
                        data = this.dtlsClientSide.bow();
                    }
                }
                LogManager.Debug(ToolboxLoader.ProcessFunction(66741));
                if (this.Protocol == (ResourceScope)StreamCollection.ProcessFunction(29436))
                {
                    SolutionInvoker injectionMap = ToEncryptionMode(profile);
                    AspectList g = new AspectList(data);
                    // Four blocks are read from the keying material with constant parameters. The
                    // roles assign them in mirror image: the server passes the 2nd and 4th reads
                    // first and the 1st and 3rd last, and the client does the reverse. What one
                    // side passes in the first two SrtpContext positions, the other passes in the
                    // last two.
                    byte[] triggerActions = RegistryToken.ReadKeyingMaterial(StreamCollection.ProcessFunction(29440), g);
                    byte[] sequenceTriggerActions = RegistryToken.ReadKeyingMaterial(StreamCollection.ProcessFunction(29444), g);
                    byte[] lenTriggerActions = RegistryToken.ReadKeyingMaterial(StreamCollection.ProcessFunction(29448), g);
                    byte[] wideTriggerActions = RegistryToken.ReadKeyingMaterial(StreamCollection.ProcessFunction(29452), g);
                    byte[] aggregates;
                    byte[] groupTriggerActions;
                    byte[] beforeTriggerActions;
                    byte[] afterTriggerActions;
                    if (this.isDtlsServer)
                    {
                        aggregates = sequenceTriggerActions;
                        groupTriggerActions = wideTriggerActions;
                        beforeTriggerActions = triggerActions;
                        afterTriggerActions = lenTriggerActions;
                    }
                    else
                    {
                        aggregates = triggerActions;
                        groupTriggerActions = lenTriggerActions;
                        beforeTriggerActions = sequenceTriggerActions;
                        afterTriggerActions = wideTriggerActions;
                    }
                    // OnDTLSEncryptionMode learns the mode before the Encryptor exists, and
                    // ProcessMediaPacket keeps dropping media until the next statement assigns it.
                    this.OnDTLSEncryptionMode(injectionMap);
                    this.Encryptor = new SrtpContext(this.Protocol, injectionMap, aggregates,
                        groupTriggerActions, beforeTriggerActions, afterTriggerActions);
                }
                lock (this.handshakeStateLock)
                {
                    // The completed state is stored only after keys and Encryptor are in place.
                    this.handshakeState = (ViewSite)StreamCollection.ProcessFunction(29460);
                }
                if (this.Protocol == (ResourceScope)StreamCollection.ProcessFunction(29464) && !this.transportIsDtlsServer)
                {
                    // Only the side that was not the DTLS server when the transport was built
                    // starts the association.
                    this.transport.StartAssociation();
                }
            }
            catch (Exception ex)
            {
                // Every handshake failure, including the explicit throws above, ends here. It is
                // logged unless errors are suppressed, and both the handshake and transport states
                // are set to failure values.
                if (!this.ErrorsSuppressed)
                {
                    LogManager.Error(ToolboxLoader.ProcessFunction(66798), ex);
                }
                lock (this.handshakeStateLock)
                {
                    this.handshakeState = (ViewSite)StreamCollection.ProcessFunction(29472);
                    this.transportState = (ImageResolver)StreamCollection.ProcessFunction(29476);
                }
            }
            // Runs after the try block completes or after a failure is caught, so the notification
            // follows both outcomes.
            GroupSerializer.ProcessFunction(StreamListConditionAttribute.ProcessFunction(this));
            process.GenerateFile();
        }

        private void OnSctpMessage(DiskLayout diskLayout, int typeIndex)
        {
            ProcessToken.ProcessFunction(this.OnSCTPMessage, diskLayout, typeIndex);
        }

        private void OnTransportConnected()
        {
            lock (this.transportStateLock)
            {
                // transportState is stored before the shared notification, so BitmapLookupStore
                // already shows the new value when listeners run; OnTransportFailed follows the
                // same order.
                this.transportState = (ImageResolver)StreamCollection.ProcessFunction(29484);
            }
            GroupSerializer.ProcessFunction(PaneServiceConditionAttribute.ProcessFunction(this));
        }

        private void OnTransportFailed()
        {
            lock (this.transportStateLock)
            {
                this.transportState = (ImageResolver)StreamCollection.ProcessFunction(29492);
            }
            GroupSerializer.ProcessFunction(PaneServiceConditionAttribute.ProcessFunction(this));
        }

        private void SendDtlsRecords(byte[] data)
        {
            // Only the server role inspects outgoing records; in both roles the whole buffer is
            // sent unchanged at the end.
            if (this.dtlsServerSide != null)
            {
                var records = NodeHelper.ProcessFunction(data);
                foreach (var record in records)
                {
                    byte[] handshake;
                    if (this.hasPendingChunk)
                    {
                        // A payload held from the previous record is joined with this record's
                        // payload when this record has the type from DeploymentScope.get_HideForm,
                        // and the flag clears either way. Example: a 10-byte held payload and a
                        // 20-byte payload give a 30-byte retransmitMessage, with the held bytes
                        // first.
                        if (SelectionStack.ProcessFunction(record) != DeploymentScope.get_HideForm())
                            handshake = null;
                        else
                            handshake = SelectionFactoryConditionAttribute.ProcessFunction(record);
                        if (handshake != null)
                        {
                            byte[] combined = new byte[this.pendingChunk.Length + handshake.Length];
                            PathEditor.bjm(this.pendingChunk, 0, combined, 0, this.pendingChunk.Length);
                            PathEditor.bjm(handshake, 0, combined, this.pendingChunk.Length, handshake.Length);
                            this.retransmitMessage = combined;
                        }
                        this.hasPendingChunk = false;
                    }
                    // A record of the type from DeploymentScope.get_ProcessFunction is held for
                    // the next record. Because the state lives in fields, a payload held from the
                    // last record of one call joins the first record of the next call. More
                    // records than a constant only log a warning.
                    if (SelectionStack.ProcessFunction(record) != DeploymentScope.get_ProcessFunction())
                        handshake = null;
                    else
                        handshake = SelectionFactoryConditionAttribute.ProcessFunction(record);
                    if (handshake != null)
                    {
                        this.hasPendingChunk = true;
                        if (records.Length > StreamCollection.ProcessFunction(29520))
                        {
                            LogManager.Warn(ToolboxLoader.ProcessFunction(66849));
                        }
                        this.pendingChunk = handshake;
                    }
                    else
                    {
                        this.hasPendingChunk = false;
                    }
                }
            }
            // The original buffer is sent as is; the bookkeeping above only prepares
            // retransmitMessage.
            var sent = this.Send(data);
        }

        private static SolutionInvoker ToEncryptionMode(int state)
        {
            // Inverse of ToProtectionProfile for the four QueueResolver values; any other profile
            // maps to a default mode constant.
            if (state == QueueResolver.ProcessFunction)
            {
                return (SolutionInvoker)StreamCollection.ProcessFunction(29532);
            }
            if (state == QueueResolver.QuoteSymbol)
            {
                return (SolutionInvoker)StreamCollection.ProcessFunction(29536);
            }
            if (state == QueueResolver.HideForm)
            {
                return (SolutionInvoker)StreamCollection.ProcessFunction(29540);
            }
            if (state == QueueResolver.GenerateFile)
            {
                return (SolutionInvoker)StreamCollection.ProcessFunction(29544);
            }
            return (SolutionInvoker)StreamCollection.ProcessFunction(29548);
        }

        internal void SendApplicationData(byte[] data)
        {
            // Null data throws. Otherwise the server endpoint is used when set, then the client
            // endpoint. With neither, an error is logged and the data is dropped without an
            // exception.
            if (data == null)
            {
                throw DirectoryInfo.ProcessFunction(ToolboxLoader.ProcessFunction(67025));
            }
            if (this.dtlsServerSide != null)
            {
                this.dtlsServerSide.HideForm(data);
                return;
            }
            if (this.dtlsClientSide != null)
            {
                this.dtlsClientSide.QuoteSymbol(data);
                return;
            }
            LogManager.Error(ToolboxLoader.ProcessFunction(67084));
        }

        private static int ToProtectionProfile(SolutionInvoker type)
        {
            // Maps four modes to QueueResolver profiles; any other mode maps to a default
            // constant.
            if (type == (SolutionInvoker)StreamCollection.ProcessFunction(29552))
            {
                return QueueResolver.ProcessFunction;
            }
            if (type == (SolutionInvoker)StreamCollection.ProcessFunction(29556))
            {
                return QueueResolver.QuoteSymbol;
            }
            if (type == (SolutionInvoker)StreamCollection.ProcessFunction(29560))
            {
                return QueueResolver.HideForm;
            }
            if (type == (SolutionInvoker)StreamCollection.ProcessFunction(29564))
            {
                return QueueResolver.GenerateFile;
            }
            return StreamCollection.ProcessFunction(29568);
        }

        internal void ProcessFunction(AssemblyResolver e)
        {
            // These internal overloads forward to the named properties and methods, so they carry
            // the same side effects, such as re-pushing settings to local candidates.
            this.Resolver = e;
        }

        internal void ProcessFunction(string e)
        {
            this.RemoteUsername = e;
        }

        internal void ProcessFunction(long e)
        {
            this.TieBreaker = e;
        }

        internal void ProcessFunction(bool e)
        {
            this.IsControlling = e;
        }

        internal void ProcessFunction(BitmapSettings e)
        {
            this.SetRole(e);
        }

        internal void ProcessFunction(TemplateProvider e)
        {
            this.SendMessage(e);
        }

        internal int ProcessFunction(byte[] e)
        {
            return this.Send(e);
        }

        internal bool ProcessFunction(IceCandidate e, AssemblyResolver o)
        {
            return this.AddLocalCandidate(e, o);
        }

        internal void ProcessFunction(string e, bool o, AspectInvoker p)
        {
            this.Close(e, o, p);
        }

        internal void ProcessFunction(BitmapSettings e, AssemblyResolver o, SolutionInvoker[] p, SelfSignedCertificate q, StoreAttribute[] r,
            ConfigType s, ConfigType t, ConfigType u)
        {
            this.Configure(e, o, p, q, r, s, t, u);
        }

        internal IceCandidate[] ProcessFunction()
        {
            // Returns a fresh snapshot of the active local candidates.
            return this.LocalCandidates;
        }

        internal void QuoteSymbol()
        {
            // Re-attaches handlers to every active local candidate, as AttachDirectoryHandlers
            // does.
            this.AttachDirectoryHandlers();
        }

        internal void QuoteSymbol(string e)
        {
            this.LocalUsername = e;
        }

        internal void HideForm(string e)
        {
            this.LocalPassword = e;
        }

        /// <summary>
        /// Stops error reporting for this component once its stream is closed.
        /// </summary>
        internal void GenerateFile()
        {
            // In this class only the catch block of RunHandshake reads the flag, and a set flag
            // skips its error log.
            this.SuppressErrors();
        }
    }
}
