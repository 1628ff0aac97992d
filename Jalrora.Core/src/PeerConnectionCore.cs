namespace Jalrora.Core
{
    using System;
    using System.Collections.Generic;
    using System.Net;
    using System.Net.NetworkInformation;
    using System.Net.Sockets;
    using System.Security.Cryptography;
    using System.Text;
    using System.Threading;

    /// <summary>
    /// The connection core behind a ConferenceLink: it owns the media streams (MediaStream), writes
    /// and reads the SDP offer and answer (RFC 3264/8866), gathers local candidates and trickles
    /// them out, takes remote candidates in (RFC 8445/8838), picks the DTLS roles from the setup
    /// attributes (RFC 5763/8842), carries RTP, RTCP and SCTP traffic, and reports the connected
    /// state and failures through its events.
    /// </summary>
    internal class PeerConnectionCore
    {
        private const string LineBreak = "\r\n";

        private readonly object stateLock = new object();
        private AssemblyResolver role;
        private readonly TransportAddress[] serverAddresses;
        private MediaStream[] mediaStreams;
        private readonly string[] relayUsernames;
        private readonly string[] relayPasswords;
        private readonly string[] relayRealms;
        private readonly SelfSignedCertificate dtlsCertificate;
        private readonly StoreAttribute[] dtlsCipherSuites;
        private readonly ConfigType dtlsClientVersion;
        private readonly ConfigType dtlsServerMinVersion;
        private readonly ConfigType dtlsServerMaxVersion;
        private readonly string iceUsernameFragment;
        private readonly string icePassword;
        private readonly string canonicalName;
        private readonly bool serviceMatches;
        private readonly int timeout;
        private readonly EmulatedNetworkAdapter[] virtualAdapters;
        private readonly bool suppressPrivateCandidates;
        private readonly bool suppressPublicCandidates;
        private readonly bool suppressRelayCandidates;
        private readonly bool disableAutomaticReports;
        private readonly int serviceNode;
        private readonly long tieBreaker;
        private readonly long sessionId;
        private long sessionVersion;
        private AddinTable localDescription;
        private AddinTable remoteDescription;
        private bool prepared;
        private bool gathered;
        private bool connected;
        private bool closed;
        private int pendingStreams;
        private int pendingStops;
        private Timer connectTimer;

        public PeerConnectionCore(AssemblyResolver role, TransportAddress[] serverAddresses, MediaStream[] mediaStreams,
            string[] relayUsernames, string[] relayPasswords, string[] relayRealms, SelfSignedCertificate dtlsCertificate,
            StoreAttribute[] dtlsCipherSuites, ConfigType dtlsClientVersion, ConfigType dtlsServerMinVersion,
            ConfigType dtlsServerMaxVersion, string iceUsernameFragment, string icePassword, string canonicalName,
            bool serviceMatches, int timeout, EmulatedNetworkAdapter[] virtualAdapters, bool suppressPrivateCandidates,
            bool suppressPublicCandidates, bool suppressRelayCandidates, bool disableAutomaticReports, int serviceNode)
        {
            this.role = role;
            this.serverAddresses = serverAddresses ?? new TransportAddress[0];
            this.mediaStreams = mediaStreams ?? new MediaStream[0];
            this.relayUsernames = relayUsernames;
            this.relayPasswords = relayPasswords;
            this.relayRealms = relayRealms;
            this.dtlsCertificate = dtlsCertificate;
            this.dtlsCipherSuites = dtlsCipherSuites;
            this.dtlsClientVersion = dtlsClientVersion;
            this.dtlsServerMinVersion = dtlsServerMinVersion;
            this.dtlsServerMaxVersion = dtlsServerMaxVersion;
            // RFC 8839 section 5.4: ufrag at least 4 and password at least 22 ice-chars.
            this.iceUsernameFragment = string.IsNullOrEmpty(iceUsernameFragment) ? RandomText(8) : iceUsernameFragment;
            this.icePassword = string.IsNullOrEmpty(icePassword) ? RandomText(24) : icePassword;
            this.canonicalName = string.IsNullOrEmpty(canonicalName) ? RandomText(16) : canonicalName;
            this.serviceMatches = serviceMatches;
            this.timeout = timeout;
            this.virtualAdapters = virtualAdapters;
            this.suppressPrivateCandidates = suppressPrivateCandidates;
            this.suppressPublicCandidates = suppressPublicCandidates;
            this.suppressRelayCandidates = suppressRelayCandidates;
            this.disableAutomaticReports = disableAutomaticReports;
            this.serviceNode = serviceNode;
            byte[] random = new byte[16];
            using (RNGCryptoServiceProvider generator = new RNGCryptoServiceProvider())
            {
                generator.GetBytes(random);
            }
            // RFC 8445 section 16.1: a random 64-bit tie-breaker; the SDP session id is kept
            // positive and below 2^63 (RFC 3264 section 5).
            this.tieBreaker = BitConverter.ToInt64(random, 0);
            this.sessionId = BitConverter.ToInt64(random, 8) & long.MaxValue;
        }

        /// <summary>Raised once, when every media stream has finished connecting.</summary>
        public event Callback<ReferenceTree> StateChanged;

        /// <summary>Raised when the set of negotiated media streams changes.</summary>
        public event Callback<AspectDesigner> MediaStreamsChanged;

        /// <summary>Raised for every local candidate gathered (trickle ICE).</summary>
        public event Callback<AssistantLayout> LocalCandidate;

        /// <summary>
        /// Raised before gathering with the local addresses; a handler may reorder or replace the
        /// array, and the addresses read back afterwards are the ones gathered on.
        /// </summary>
        public event Callback<ControlEditor> LocalAddresses;

        public event Callback<SolutionEditor> RtpPacket;

        public event Callback<XmlFileService> RtcpPackets;

        public event Callback<ActionToken> SctpMessage;

        /// <summary>Raised when a stream dies, a relay fails or the peer closes.</summary>
        public event Callback<OptionsContext> Error;

        /// <summary>
        /// The ICE role: the controlling agent creates the offer (RFC 8445 section 6.1.1).
        /// </summary>
        public AssemblyResolver Role
        {
            get { return role; }
        }

        public MediaStream[] MediaStreams
        {
            get { return mediaStreams; }
        }

        public AddinTable LocalDescription
        {
            get { return localDescription; }
        }

        public AddinTable RemoteDescription
        {
            get { return remoteDescription; }
        }

        public bool IsConnected
        {
            get { return connected; }
        }

        public bool ServiceMatches
        {
            get { return serviceMatches; }
        }

        public int ServiceNode
        {
            get { return serviceNode; }
        }

        public string[] RelayRealms
        {
            get { return relayRealms; }
        }

        private bool IsControlling
        {
            get { return role == AssemblyResolver.lastName; }
        }

        /// <summary>
        /// Creates the local offer (controlling side) or answer (controlled side, after the remote
        /// offer was applied) and reports it through the request's callbacks.
        /// </summary>
        public void CreateLocalDescription(OptionsConverter request)
        {
            AddinTable description;
            try
            {
                bool offer;
                lock (stateLock)
                {
                    if (closed)
                    {
                        throw new Exception("The connection is closed.");
                    }
                    offer = remoteDescription == null;
                    if (!offer && !remoteDescription.IsOffer)
                    {
                        throw new Exception("An answer was already applied; no new description can be created.");
                    }
                    PrepareStreams();
                    sessionVersion = sessionVersion + 1;
                    description = new AddinTable();
                    description.SdpMessage = WriteDescription(mediaStreams);
                    description.IsOffer = offer;
                    description.TieBreaker = tieBreaker.ToString();
                    localDescription = description;
                }
            }
            catch (Exception exception)
            {
                if (request.OnFailure != null)
                {
                    NodeList failure = new NodeList();
                    failure.DynamicProperties = request.DynamicProperties;
                    failure.Exception = exception;
                    request.OnFailure(failure);
                }
                return;
            }
            if (request.OnSuccess != null)
            {
                ActivatorCollection result = new ActivatorCollection();
                result.DynamicProperties = request.DynamicProperties;
                result.OfferAnswer = description;
                request.OnSuccess(result);
            }
            // Candidates trickle out only after the description itself was handed over.
            GatherCandidates();
            StartWhenReady();
        }

        /// <summary>
        /// Applies the remote offer or answer: remote ICE credentials and fingerprints go onto the
        /// matching local streams, the DTLS roles are settled, and candidates carried in the SDP
        /// are added.
        /// </summary>
        public void SetRemoteDescription(SymbolType request)
        {
            AddinTable description = request.OfferAnswer;
            MediaStream[] streams;
            try
            {
                lock (stateLock)
                {
                    if (closed)
                    {
                        throw new Exception("The connection is closed.");
                    }
                    if (description.IsOffer == (localDescription != null && localDescription.IsOffer))
                    {
                        throw new Exception(description.IsOffer
                            ? "A remote offer cannot be applied while a local offer is outstanding."
                            : "A remote answer needs a local offer.");
                    }
                    TemplateContext session;
                    OptionsService[] descriptions = ReadDescription(description.SdpMessage, out session);
                    MediaStream[] remote = MediaStream.FromDescriptions(descriptions, session, serverAddresses);
                    if (description.IsOffer && localDescription == null && mediaStreams.Length == 0)
                    {
                        // No streams were configured here: the answer mirrors the offer.
                        mediaStreams = remote;
                    }
                    if (remote.Length != mediaStreams.Length)
                    {
                        throw new Exception("The remote description has " + remote.Length + " media sections but " +
                            mediaStreams.Length + " were expected.");
                    }
                    PrepareStreams();
                    for (int i = 0; i < remote.Length; i++)
                    {
                        ApplyRemote(mediaStreams[i], remote[i], description.IsOffer);
                    }
                    remoteDescription = description;
                    streams = mediaStreams;
                    AddCandidates(descriptions);
                }
            }
            catch (Exception exception)
            {
                if (request.OnFailure != null)
                {
                    BookmarkTable failure = new BookmarkTable();
                    failure.DynamicProperties = request.DynamicProperties;
                    failure.OfferAnswer = description;
                    failure.Exception = exception;
                    request.OnFailure(failure);
                }
                return;
            }
            Callback<AspectDesigner> changed = MediaStreamsChanged;
            if (changed != null)
            {
                AspectDesigner args = new AspectDesigner();
                args.Role = role;
                args.MediaStreams = streams;
                changed(args);
            }
            if (request.OnSuccess != null)
            {
                OptionsSettings result = new OptionsSettings();
                result.DynamicProperties = request.DynamicProperties;
                result.OfferAnswer = description;
                result.MediaStreams = streams;
                request.OnSuccess(result);
            }
            if (request.OnComplete != null)
            {
                IconInfo complete = new IconInfo();
                complete.DynamicProperties = request.DynamicProperties;
                complete.OfferAnswer = description;
                request.OnComplete(complete);
            }
            StartWhenReady();
        }

        /// <summary>
        /// Closes every stream with the given reason; OnComplete runs once all components stopped.
        /// </summary>
        public void Close(XmlFileInfo message)
        {
            MediaStream[] streams;
            lock (stateLock)
            {
                if (closed)
                {
                    Complete(message, null);
                    return;
                }
                closed = true;
                StopTimer();
                streams = mediaStreams;
                pendingStops = streams.Length;
            }
            if (streams.Length == 0)
            {
                Complete(message, null);
                return;
            }
            foreach (MediaStream stream in streams)
            {
                try
                {
                    stream.Shutdown(message.Reason, false, new AspectInvoker(new Callback<object>(OnStreamStopped), message));
                }
                catch (Exception exception)
                {
                    stream.Close();
                    OnStreamStopped(message, exception);
                }
            }
        }

        /// <summary>
        /// Adds a remote candidate received by trickle ICE (RFC 8838) to the media section it names.
        /// </summary>
        public void AddRemoteCandidate(BuilderCollection candidate)
        {
            MediaStream stream;
            lock (stateLock)
            {
                int index = candidate.SdpMediaIndex.HasValue ? candidate.SdpMediaIndex.Value : 0;
                if (closed || index < 0 || index >= mediaStreams.Length)
                {
                    return;
                }
                stream = mediaStreams[index];
            }
            AddCandidate(stream, candidate.SdpCandidateAttribute);
        }

        /// <summary>
        /// Sends an RTP packet with the given payload type on the stream at index; the result is
        /// the byte count sent or MediaStream.SendError.
        /// </summary>
        public int SendRtp(RtpPacket packet, byte payloadType, int index)
        {
            MediaStream stream = StreamAt(index);
            if (stream == null)
            {
                return MediaStream.SendError;
            }
            packet.PayloadType = payloadType;
            return stream.SendRtp(packet);
        }

        public int SendRtcp(RtcpPacket[] packets, int index)
        {
            MediaStream stream = StreamAt(index);
            if (stream == null)
            {
                return MediaStream.SendError;
            }
            return stream.SendRtcp(packets);
        }

        public void SendData(TemplateProvider message, int index)
        {
            MediaStream stream = StreamAt(index);
            if (stream == null)
            {
                throw new Exception("No media stream at index " + index + ".");
            }
            stream.SendData(message);
        }

        private MediaStream StreamAt(int index)
        {
            MediaStream[] streams = mediaStreams;
            if (closed || index < 0 || index >= streams.Length)
            {
                return null;
            }
            return streams[index];
        }

        /// <summary>
        /// Puts this side's settings onto every stream and wires the stream events, once.
        /// </summary>
        private void PrepareStreams()
        {
            if (prepared)
            {
                return;
            }
            prepared = true;
            foreach (MediaStream stream in mediaStreams)
            {
                stream.Resolver = role;
                stream.IsControlling = IsControlling;
                stream.Tiebreaker = tieBreaker;
                stream.IceUser = iceUsernameFragment;
                stream.IcePassword = icePassword;
                stream.CanonicalName = canonicalName;
                stream.FirstOption = suppressPrivateCandidates;
                stream.SecondOption = suppressPublicCandidates;
                stream.ThirdOption = suppressRelayCandidates;
                stream.DisableAutomaticReports = disableAutomaticReports;
                stream.VirtualAdapters = virtualAdapters;
                if (dtlsCertificate != null)
                {
                    stream.DtlsCertificate = dtlsCertificate;
                }
                stream.DtlsCipherSuites = dtlsCipherSuites;
                stream.DtlsClientVersion = dtlsClientVersion;
                stream.DtlsServerMinVersion = dtlsServerMinVersion;
                stream.DtlsServerMaxVersion = dtlsServerMaxVersion;
                stream.EnableDtls(stream.UseDtls && stream.DtlsCertificate != null);
                stream.OnLocalCandidate = new Callback<IceCandidate>(OnLocalCandidate);
                stream.OnRTPPacket = new BitmapToken<RtpPacket, IceCandidate, TransportAddress, PackageHelper, MediaStream>(OnRtpPacket);
                stream.OnRTCPPackets = new NodeAttribute<RtcpPacket[], IceCandidate, TransportAddress, MediaStream>(OnRtcpPackets);
                stream.OnSCTPMessage = new BookmarkSet<DiskLayout, int, MediaStream>(OnSctpMessage);
                stream.OnDeadStream = new Callback<MediaStream>(OnDeadStream);
                stream.OnRelayFailure = new Callback<MediaStream>(OnRelayFailure);
                stream.OnPeerClose = new Callback<string>(OnPeerClose);
                MediaStream current = stream;
                stream.OnDTLSFinished = new MenuConverter(() => OnStreamReady(current, false));
                stream.OnSCTPFinished = new MenuConverter(() => OnStreamReady(current, true));
                stream.UpdateComponents();
                stream.AttachComponents();
            }
            pendingStreams = mediaStreams.Length;
        }

        /// <summary>
        /// Copies the remote side of one media section onto the local stream and settles its DTLS
        /// role: an offer's actpass leaves the choice to the answerer, which takes the active
        /// (client) side; otherwise each side takes the role the other did not (RFC 5763 section 5).
        /// </summary>
        private void ApplyRemote(MediaStream local, MediaStream remote, bool remoteIsOffer)
        {
            local.RemoteIceUser = remote.IceUser;
            local.RemoteIcePassword = remote.IcePassword;
            local.SetRemoteFingerprint(remote.FingerprintAttribute);
            if (local.UseDtls)
            {
                BitmapSettings remoteRole = remote.EncryptionRole;
                bool client;
                if (remoteRole == BitmapSettings.Active)
                {
                    client = false;
                }
                else if (remoteRole == BitmapSettings.Passive)
                {
                    client = true;
                }
                else
                {
                    client = remoteIsOffer;
                }
                local.SetDtlsRole(client);
            }
            local.UpdateComponents();
        }

        /// <summary>
        /// Gathers host, server-reflexive and relayed candidates on every stream, once.
        /// </summary>
        private void GatherCandidates()
        {
            MediaStream[] streams;
            lock (stateLock)
            {
                if (gathered || closed)
                {
                    return;
                }
                gathered = true;
                streams = mediaStreams;
            }
            NetworkAdapterInfo[] addresses = GetLocalAddresses();
            Callback<ControlEditor> handler = LocalAddresses;
            if (handler != null)
            {
                ControlEditor args = new ControlEditor();
                args.LocalAddresses = addresses;
                handler(args);
                if (args.LocalAddresses != null)
                {
                    addresses = args.LocalAddresses;
                }
            }
            string[] relayServers = new string[serverAddresses.Length];
            for (int i = 0; i < serverAddresses.Length; i++)
            {
                relayServers[i] = serverAddresses[i] == null ? null : serverAddresses[i].ToString();
            }
            foreach (MediaStream stream in streams)
            {
                stream.GatherCandidates(addresses, relayServers, relayUsernames, relayPasswords);
            }
        }

        /// <summary>
        /// The addresses to gather on: the virtual adapters when the emulator is in use, otherwise
        /// the unicast addresses of the interfaces that are up (loopback and IPv6 link-local left
        /// out), with their masks and speeds.
        /// </summary>
        private NetworkAdapterInfo[] GetLocalAddresses()
        {
            List<NetworkAdapterInfo> addresses = new List<NetworkAdapterInfo>();
            if (virtualAdapters != null && virtualAdapters.Length > 0)
            {
                foreach (EmulatedNetworkAdapter adapter in virtualAdapters)
                {
                    addresses.Add(new NetworkAdapterInfo(adapter.Name, "255.255.255.255", 0));
                }
                return addresses.ToArray();
            }
            foreach (NetworkInterface adapter in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (adapter.OperationalStatus != OperationalStatus.Up || adapter.NetworkInterfaceType == NetworkInterfaceType.Loopback)
                {
                    continue;
                }
                foreach (UnicastIPAddressInformation info in adapter.GetIPProperties().UnicastAddresses)
                {
                    IPAddress address = info.Address;
                    if (address.AddressFamily == AddressFamily.InterNetwork)
                    {
                        string mask = info.IPv4Mask != null ? info.IPv4Mask.ToString() : MaskText(32, 4);
                        addresses.Add(new NetworkAdapterInfo(address.ToString(), mask, adapter.Speed));
                    }
                    else if (address.AddressFamily == AddressFamily.InterNetworkV6 && !address.IsIPv6LinkLocal)
                    {
                        addresses.Add(new NetworkAdapterInfo(address.ToString(), MaskText(info.PrefixLength, 16), adapter.Speed));
                    }
                }
            }
            return addresses.ToArray();
        }

        private static string MaskText(int prefixLength, int size)
        {
            byte[] mask = new byte[size];
            for (int i = 0; i < size; i++)
            {
                int bits = Math.Max(0, Math.Min(8, prefixLength - 8 * i));
                mask[i] = (byte)(0xFF << (8 - bits));
            }
            return new IPAddress(mask).ToString();
        }

        /// <summary>
        /// Writes a session description: v=, o=, s=, t= (RFC 8866 section 5), then per stream its
        /// m= line, c= line and attributes. Candidates are not listed; they trickle separately.
        /// </summary>
        private string WriteDescription(MediaStream[] streams)
        {
            StringBuilder sdp = new StringBuilder();
            sdp.Append("v=0").Append(LineBreak);
            sdp.Append("o=- ").Append(sessionId).Append(' ').Append(sessionVersion).Append(" IN IP4 0.0.0.0").Append(LineBreak);
            sdp.Append("s=-").Append(LineBreak);
            sdp.Append("t=0 0").Append(LineBreak);
            foreach (OptionsService description in MediaStream.CreateDescriptions(streams))
            {
                sdp.Append(description.Media.ToString()).Append(LineBreak);
                if (description.ConnectionData != null)
                {
                    sdp.Append("c=").Append(description.ConnectionData.ToString()).Append(LineBreak);
                }
                foreach (BookmarkLoader attribute in description.Attributes)
                {
                    sdp.Append(attribute.ToString()).Append(LineBreak);
                }
            }
            return sdp.ToString();
        }

        /// <summary>
        /// Reads a session description back into its media sections; attributes before the first
        /// m= line are session-level.
        /// </summary>
        private static OptionsService[] ReadDescription(string text, out TemplateContext session)
        {
            if (text == null)
            {
                throw new Exception("The description carries no SDP.");
            }
            session = new TemplateContext();
            List<OptionsService> descriptions = new List<OptionsService>();
            OptionsService current = null;
            foreach (string raw in text.Split('\n'))
            {
                string line = raw.TrimEnd('\r');
                if (line.Length < 2 || line[1] != '=')
                {
                    continue;
                }
                switch (line[0])
                {
                    case 'm':
                        current = new OptionsService(GroupQueue.ProcessFunction(line));
                        descriptions.Add(current);
                        break;
                    case 'c':
                        if (current != null)
                        {
                            string[] parts = line.Substring(2).Split(' ');
                            current.ConnectionData = new BookmarkQueue(parts[parts.Length - 1].Split('/')[0]);
                        }
                        break;
                    case 'a':
                        BookmarkLoader attribute = BookmarkLoader.QuoteSymbol(line);
                        if (current == null)
                        {
                            session.AddAttribute(attribute);
                        }
                        else
                        {
                            current.ProcessFunction(attribute);
                        }
                        break;
                }
            }
            if (descriptions.Count == 0)
            {
                throw new Exception("The SDP has no media sections.");
            }
            return descriptions.ToArray();
        }

        /// <summary>
        /// Adds the a=candidate lines that came inside the SDP itself (peers that do not trickle).
        /// </summary>
        private void AddCandidates(OptionsService[] descriptions)
        {
            for (int i = 0; i < descriptions.Length && i < mediaStreams.Length; i++)
            {
                foreach (BookmarkLoader attribute in descriptions[i].Attributes)
                {
                    CandidateAttribute candidate = attribute as CandidateAttribute;
                    if (candidate != null)
                    {
                        AddCandidate(mediaStreams[i], candidate);
                    }
                }
            }
        }

        private void AddCandidate(MediaStream stream, string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return;
            }
            // Both "a=candidate:..." and the bare "candidate:..." form of RFC 8839 are accepted.
            CandidateAttribute candidate = BookmarkLoader.QuoteSymbol(text.StartsWith("a=") ? text : "a=" + text) as CandidateAttribute;
            if (candidate != null)
            {
                AddCandidate(stream, candidate);
            }
        }

        private static void AddCandidate(MediaStream stream, CandidateAttribute candidate)
        {
            IceComponent[] components = stream.Components;
            if (components == null || candidate.ComponentId < 1 || candidate.ComponentId > components.Length)
            {
                return;
            }
            IceComponent component = stream.GetComponent(candidate.ComponentId);
            IceCandidate remote = IceCandidate.FromCandidateAttribute(candidate, component);
            if (remote != null)
            {
                // The connectivity checks of its pairs are signed with these (RFC 8445 section 7.2.2).
                remote.Username = stream.RemoteIceUser;
                remote.Password = stream.RemoteIcePassword;
                component.AddRemoteCandidate(remote);
            }
        }

        /// <summary>
        /// Once both descriptions are in place the streams can connect; the timeout (ms), when
        /// positive, bounds how long that may take.
        /// </summary>
        private void StartWhenReady()
        {
            List<MediaStream> plain = new List<MediaStream>();
            lock (stateLock)
            {
                if (closed || connected || localDescription == null || remoteDescription == null || connectTimer != null)
                {
                    return;
                }
                if (timeout > 0)
                {
                    connectTimer = new Timer(OnConnectTimeout, null, timeout, Timeout.Infinite);
                }
                foreach (MediaStream stream in mediaStreams)
                {
                    // An RTP stream keyed by SDES has no handshake to wait for.
                    if (!stream.UseDtls && (int)stream.Transport != (int)ResourceScope.Sctp)
                    {
                        plain.Add(stream);
                    }
                }
            }
            foreach (MediaStream stream in plain)
            {
                OnStreamReady(stream, false);
            }
        }

        private void OnConnectTimeout(object state)
        {
            lock (stateLock)
            {
                if (connected || closed)
                {
                    return;
                }
            }
            RaiseError("Connection timed out before all media streams connected.", false, false);
        }

        private void StopTimer()
        {
            if (connectTimer != null)
            {
                connectTimer.Dispose();
                connectTimer = null;
            }
        }

        /// <summary>
        /// A stream is connected when its DTLS handshake finished, or for a data stream when SCTP
        /// is up as well. When the last one is connected, StateChanged is raised once.
        /// </summary>
        private void OnStreamReady(MediaStream stream, bool sctp)
        {
            if ((int)stream.Transport == (int)ResourceScope.Sctp && !sctp)
            {
                return;
            }
            lock (stateLock)
            {
                if (stream.Completed || connected || closed)
                {
                    return;
                }
                stream.Completed = true;
                pendingStreams = pendingStreams - 1;
                if (pendingStreams > 0)
                {
                    return;
                }
                connected = true;
                StopTimer();
            }
            Callback<ReferenceTree> handler = StateChanged;
            if (handler != null)
            {
                ReferenceTree args = new ReferenceTree();
                args.Role = role;
                handler(args);
            }
        }

        private void OnLocalCandidate(IceCandidate candidate)
        {
            Callback<AssistantLayout> handler = LocalCandidate;
            if (handler == null)
            {
                return;
            }
            BuilderCollection line = candidate.CreateCandidateLine();
            line.SdpMediaIndex = candidate.MediaStreamIndex;
            AssistantLayout args = new AssistantLayout();
            args.Candidate = line;
            handler(args);
        }

        private void OnRtpPacket(RtpPacket packet, IceCandidate candidate, TransportAddress remoteAddress, PackageHelper format, MediaStream stream)
        {
            Callback<SolutionEditor> handler = RtpPacket;
            if (handler == null)
            {
                return;
            }
            SolutionEditor args = new SolutionEditor();
            args.MediaStream = stream;
            args.MediaFormat = format;
            args.Packet = packet;
            args.StreamIndex = StreamIndexOf(stream);
            args.MediaIndex = MediaIndexOf(stream);
            handler(args);
        }

        private void OnRtcpPackets(RtcpPacket[] packets, IceCandidate candidate, TransportAddress remoteAddress, MediaStream stream)
        {
            Callback<XmlFileService> handler = RtcpPackets;
            if (handler == null)
            {
                return;
            }
            XmlFileService args = new XmlFileService();
            args.MediaStream = stream;
            args.Packets = packets;
            args.StreamIndex = StreamIndexOf(stream);
            args.MediaIndex = MediaIndexOf(stream);
            handler(args);
        }

        private void OnSctpMessage(DiskLayout message, int streamId, MediaStream stream)
        {
            Callback<ActionToken> handler = SctpMessage;
            if (handler == null)
            {
                return;
            }
            ActionToken args = new ActionToken();
            args.MediaStream = stream;
            args.Message = message;
            args.ChannelIndex = streamId;
            args.StreamIndex = StreamIndexOf(stream);
            args.MediaIndex = MediaIndexOf(stream);
            handler(args);
        }

        private void OnDeadStream(MediaStream stream)
        {
            RaiseError("Media stream '" + stream.MediaType + "' stopped receiving.", true, false);
        }

        private void OnRelayFailure(MediaStream stream)
        {
            RaiseError("Relay for media stream '" + stream.MediaType + "' failed.", false, true);
        }

        private void OnPeerClose(string reason)
        {
            RaiseError(reason, false, false);
        }

        private void RaiseError(string reason, bool deadStream, bool relayFailure)
        {
            if (closed)
            {
                return;
            }
            Callback<OptionsContext> handler = Error;
            if (handler != null)
            {
                OptionsContext args = new OptionsContext();
                args.Reason = reason;
                args.DeadStreamDetected = deadStream;
                args.RelayFailureDetected = relayFailure;
                handler(args);
            }
        }

        /// <summary>The position of the stream among all media sections (its m-line index).</summary>
        private int MediaIndexOf(MediaStream stream)
        {
            return Array.IndexOf(mediaStreams, stream);
        }

        /// <summary>The position of the stream among the sections of its own media type.</summary>
        private int StreamIndexOf(MediaStream stream)
        {
            int index = 0;
            foreach (MediaStream other in mediaStreams)
            {
                if (other == stream)
                {
                    return index;
                }
                if (other.MediaType == stream.MediaType)
                {
                    index++;
                }
            }
            return -1;
        }

        private void OnStreamStopped(object state)
        {
            OnStreamStopped((XmlFileInfo)state, null);
        }

        private void OnStreamStopped(XmlFileInfo message, Exception exception)
        {
            lock (stateLock)
            {
                pendingStops = pendingStops - 1;
                if (pendingStops > 0)
                {
                    return;
                }
            }
            Complete(message, exception);
        }

        private static void Complete(XmlFileInfo message, Exception exception)
        {
            if (message.OnComplete != null)
            {
                PageEventArgs args = new PageEventArgs();
                args.DynamicProperties = message.DynamicProperties;
                args.Reason = message.Reason;
                args.Exception = exception;
                message.OnComplete(args);
            }
        }

        /// <summary>Random ice-chars (ALPHA / DIGIT / "+" / "/") of the given length.</summary>
        private static string RandomText(int length)
        {
            const string chars = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789+/";
            byte[] random = new byte[length];
            using (RNGCryptoServiceProvider generator = new RNGCryptoServiceProvider())
            {
                generator.GetBytes(random);
            }
            char[] text = new char[length];
            for (int i = 0; i < length; i++)
            {
                text[i] = chars[random[i] % chars.Length];
            }
            return new string(text);
        }
    }
}
