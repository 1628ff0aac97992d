namespace Jalrora.Core
{
	using System;
	using System.Collections.Generic;
	using System.Security.Cryptography;

	/// <summary>
	/// RtpSession Configuration data.
	/// </summary>
	internal sealed partial class MediaStream : VALMEBEX.Dynamic
	{
		internal int receiveBufferSize;
		internal int minPort;
		internal int maxPort;
		private string relayKey;
		private string stunKey;
		private AssemblyResolver resolver;
		private bool useDtls;
		private int sessionIndex;
		private string canonicalName;
		private string iceUser;
		private string icePassword;
		private string remoteIcePassword;
		private string remoteIceUser;
		private string remoteIceOptions;
		private long tiebreaker;
		private bool isControlling;
		private string mediaType;
		private string fingerprintAlgorithm;
		private string fingerprint;
		private string remoteFingerprintAlgorithm;
		private string remoteFingerprint;
		private ResourceScope transport;
		private string sctpProtocol;
		private int sctpStreamCount;
		private int sctpPort;
		private long sctpMaxMessageSize;
		private bool firstOption;
		private bool secondOption;
		private bool thirdOption;
		private int optionValue;
		private List<SolutionInvoker> cryptoSuiteList;
		private List<StubResolver> cryptoAttributeList;
		private List<PackageHelper> codecList;
		private string[] relayServers;
		private string[] relayUsers;
		private string[] relayPasswords;
		private int sequenceNumber;
		private long sentPackets;
		private long sentOctets;
		private object sendLock;
		private long firstRtpTimestamp;
		private long firstRtpTime;
		private double timestampRate;
		private long lastReportTime;
		private object reportLock;
		private int reportInterval;
		private byte sdesType;
		private long remoteSsrc;
		private long baseSequenceNumber;
		private long highestSequenceNumber;
		private long receivedPackets;
		private long receivedPrior;
		private long expectedPrior;
		private long lastTransit;
		private double jitter;
		private long lastSrTimestamp;
		private long lastSrTime;
		private long referenceTimestamp;
		private long referenceTime;
		private double clockScale;
		private object receiveLock;
		private object senderReportLock;
		private long lastSequenceNumber;
		private long sequenceCycles;
		private int pendingStops;
		private object stopLock;
		private bool disableAutomaticReports;
		private EmulatedNetworkAdapter[] virtualAdapters;
		private Callback<MediaStream> onDeadStream;
		private Callback<MediaStream> onRelayFailure;
		private NodeAttribute<StunMessage, IceCandidate, TransportAddress, bool> onStunRequest;
		private BitmapToken<RtpPacket, IceCandidate, TransportAddress, PackageHelper, MediaStream> onRtpPacket;
		private NodeAttribute<RtcpPacket[], IceCandidate, TransportAddress, MediaStream> onRtcpPackets;
		private BookmarkSet<DiskLayout, int, MediaStream> onSctpMessage;
		private Callback<IceCandidate> onLocalCandidate;
		private Callback<string> onPeerClose;
		private MenuConverter onDtlsFinished;
		private MenuConverter onSctpFinished;
		private long synchronizationSource;
		private TransportAddress[] serverAddresses;
		private ServerInfo rtpMode;
		private MediaDirection direction;
		private IceComponent[] components;
		private bool disabled;
		private BitmapSettings encryptionRole;
		private bool completed;
		private bool multiplexRtpRtcp;
		private SelfSignedCertificate dtlsCertificate;
		private StoreAttribute[] dtlsCipherSuites;
		private ConfigType dtlsServerMinVersion;
		private ConfigType dtlsServerMaxVersion;
		private ConfigType dtlsClientVersion;
		private bool offerDtls;

		public MediaStream(TransportAddress[] serverAddresses, PackageHelper[] codecs, string mediaType, ResourceScope transport,
			ServerInfo rtpMode, MediaDirection direction, SolutionInvoker[] cryptoSuites, BitmapSettings encryptionRole,
			bool useDtls, bool multiplexRtpRtcp, string sctpProtocol, int sctpStreamCount, int sctpPort, long sctpMaxMessageSize,
			long ssrc, int index)
		{
			receiveBufferSize = StreamCollection.ProcessFunction(31548);
			minPort = StreamCollection.ProcessFunction(31552);
			maxPort = StreamCollection.ProcessFunction(31556);
			relayKey = ToolboxLoader.ProcessFunction(72470);
			stunKey = ToolboxLoader.ProcessFunction(72559);
			cryptoSuiteList = new List<SolutionInvoker>();
			cryptoAttributeList = new List<StubResolver>();
			codecList = new List<PackageHelper>();
			sequenceNumber = SynchronizedRandom.ProcessFunction(StreamCollection.ProcessFunction(31560)) + StreamCollection.ProcessFunction(31564);
			sendLock = new object();
			firstRtpTimestamp = StreamCollection.ProcessFunction(31568);
			firstRtpTime = StreamCollection.ProcessFunction(31572);
			timestampRate = StreamCollection.bgm(31576);
			lastReportTime = StreamCollection.ProcessFunction(31584);
			reportLock = new object();
			reportInterval = StreamCollection.ProcessFunction(31588);
			sdesType = (byte)StreamCollection.ProcessFunction(31592);
			remoteSsrc = StreamCollection.ProcessFunction(31596);
			baseSequenceNumber = StreamCollection.ProcessFunction(31600);
			highestSequenceNumber = StreamCollection.ProcessFunction(31604);
			referenceTimestamp = StreamCollection.ProcessFunction(31608);
			referenceTime = StreamCollection.ProcessFunction(31612);
			clockScale = StreamCollection.bgm(31616);
			receiveLock = new object();
			senderReportLock = new object();
			lastSequenceNumber = StreamCollection.ProcessFunction(31624);
			stopLock = new object();
			if (serverAddresses == null)
			{
				throw new Exception(ToolboxLoader.ProcessFunction(40846));
			}
			if (codecs == null)
			{
				throw new Exception(ToolboxLoader.ProcessFunction(72640));
			}
			if (mediaType == null)
			{
				throw new Exception(ToolboxLoader.ProcessFunction(72697));
			}
			if (useDtls)
			{
				for (int i = StreamCollection.ProcessFunction(31628); i < cryptoSuites.Length; i += StreamCollection.ProcessFunction(31640))
				{
					if ((int)cryptoSuites[i] != StreamCollection.ProcessFunction(31632))
					{
						useDtls = StreamCollection.ProcessFunction(31636) != 0;
					}
				}
			}
			if (ssrc <= StreamCollection.ProcessFunction(31644))
			{
				byte[] randomBytes = ActivatorTypeConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(31648));
				SynchronizedRandom.ProcessFunction(randomBytes);
				ssrc = PathEditor.bjp(randomBytes, StreamCollection.ProcessFunction(31652));
			}
			NodeConditionAttribute.ProcessFunction(this, ssrc);
			BookmarkScopeConditionAttribute.ProcessFunction(this, serverAddresses);
			MediaType = mediaType;
			SessionIndex = index;
			DatabaseManagerConditionAttribute.ProcessFunction(this, rtpMode);
			ConnectionDesignerConditionAttribute.ProcessFunction(this, direction);
			Transport = transport;
			if ((int)transport == StreamCollection.ProcessFunction(31656) && !useDtls)
			{
				throw new Exception(ToolboxLoader.ProcessFunction(72754));
			}
			ResourceManagerConditionAttribute.ProcessFunction(cryptoSuiteList, cryptoSuites);
			DiskTreeConditionAttribute.ProcessFunction(codecList, codecs);
			ActivatorStreamConditionAttribute.ProcessFunction(this, encryptionRole);
			TreeNodeSettingsConditionAttribute.ProcessFunction(this, useDtls);
			StoreProviderConditionAttribute.ProcessFunction(this, multiplexRtpRtcp);
			SctpProtocol = sctpProtocol;
			SctpStreamCount = sctpStreamCount;
			SctpPort = sctpPort;
			SctpMaxMessageSize = sctpMaxMessageSize;
			if (EditorInvokerConditionAttribute.ProcessFunction(cryptoSuiteList) == 0)
			{
				ComponentDesignerConditionAttribute.ProcessFunction(cryptoSuiteList, (SolutionInvoker)StreamCollection.ProcessFunction(31660));
			}
			bool singleComponent = ViewConditionAttribute.QuoteSymbol(this) || (int)Transport == StreamCollection.ProcessFunction(31664);
			if (singleComponent)
			{
				IceComponent[] single = CommandScopeActionInfo.ProcessFunction(StreamCollection.ProcessFunction(31668));
				single[StreamCollection.ProcessFunction(31672)] = new IceComponent(StreamCollection.ProcessFunction(31676));
				ResourceListConditionAttribute.ProcessFunction(this, single);
			}
			else
			{
				IceComponent[] pair = CommandScopeActionInfo.ProcessFunction(StreamCollection.ProcessFunction(31680));
				pair[StreamCollection.ProcessFunction(31684)] = new IceComponent(StreamCollection.ProcessFunction(31688));
				pair[StreamCollection.ProcessFunction(31692)] = new IceComponent(StreamCollection.ProcessFunction(31696));
				ResourceListConditionAttribute.ProcessFunction(this, pair);
			}
			UpdateComponents();
		}

		internal AssemblyResolver Resolver
		{
			get
			{
				return resolver;
			}
			set
			{
				resolver = value;
				UpdateComponents();
			}
		}
		internal bool UseDtls
		{
			get
			{
				return useDtls;
			}
			set
			{
				useDtls = value;
				UpdateComponents();
			}
		}
		internal int SessionIndex
		{
			get
			{
				return sessionIndex;
			}
			private set
			{
				sessionIndex = value;
				UpdateComponents();
			}
		}
		internal string CanonicalName
		{
			get
			{
				return canonicalName;
			}
			set
			{
				canonicalName = value;
				UpdateComponents();
			}
		}
		internal string IceUser
		{
			get
			{
				return iceUser;
			}
			set
			{
				iceUser = value;
				UpdateComponents();
			}
		}
		internal string IcePassword
		{
			get
			{
				return icePassword;
			}
			set
			{
				icePassword = value;
				UpdateComponents();
			}
		}
		internal string RemoteIcePassword
		{
			get
			{
				return remoteIcePassword;
			}
			set
			{
				remoteIcePassword = value;
				UpdateComponents();
			}
		}
		internal string RemoteIceUser
		{
			get
			{
				return remoteIceUser;
			}
			set
			{
				remoteIceUser = value;
				UpdateComponents();
			}
		}
		internal string RemoteIceOptions
		{
			get
			{
				return remoteIceOptions;
			}
			set
			{
				remoteIceOptions = value;
				UpdateComponents();
			}
		}
		internal long Tiebreaker
		{
			get
			{
				return tiebreaker;
			}
			set
			{
				tiebreaker = value;
				UpdateComponents();
			}
		}
		internal bool IsControlling
		{
			get
			{
				return isControlling;
			}
			set
			{
				isControlling = value;
				UpdateComponents();
			}
		}
		internal string MediaType
		{
			get
			{
				return mediaType;
			}
			private set
			{
				mediaType = value;
				UpdateComponents();
			}
		}
		internal string FingerprintAlgorithm
		{
			get
			{
				return fingerprintAlgorithm;
			}
			private set
			{
				fingerprintAlgorithm = value;
				UpdateComponents();
			}
		}
		internal string Fingerprint
		{
			get
			{
				return fingerprint;
			}
			private set
			{
				fingerprint = value;
				UpdateComponents();
			}
		}
		internal string RemoteFingerprintAlgorithm
		{
			get
			{
				return remoteFingerprintAlgorithm;
			}
			private set
			{
				remoteFingerprintAlgorithm = value;
				UpdateComponents();
			}
		}
		internal string RemoteFingerprint
		{
			get
			{
				return remoteFingerprint;
			}
			private set
			{
				remoteFingerprint = value;
				UpdateComponents();
			}
		}
		internal ResourceScope Transport
		{
			get
			{
				return transport;
			}
			private set
			{
				transport = value;
				UpdateComponents();
			}
		}
		internal string SctpProtocol
		{
			get
			{
				return sctpProtocol;
			}
			private set
			{
				sctpProtocol = value;
				UpdateComponents();
			}
		}
		internal int SctpStreamCount
		{
			get
			{
				return sctpStreamCount;
			}
			private set
			{
				sctpStreamCount = value;
				UpdateComponents();
			}
		}
		internal int SctpPort
		{
			get
			{
				return sctpPort;
			}
			private set
			{
				sctpPort = value;
				UpdateComponents();
			}
		}
		internal long SctpMaxMessageSize
		{
			get
			{
				return sctpMaxMessageSize;
			}
			private set
			{
				sctpMaxMessageSize = value;
				UpdateComponents();
			}
		}
		internal bool FirstOption
		{
			get
			{
				return firstOption;
			}
			set
			{
				firstOption = value;
				UpdateComponents();
			}
		}
		internal bool SecondOption
		{
			get
			{
				return secondOption;
			}
			set
			{
				secondOption = value;
				UpdateComponents();
			}
		}
		internal bool ThirdOption
		{
			get
			{
				return thirdOption;
			}
			set
			{
				thirdOption = value;
				UpdateComponents();
			}
		}
		internal int OptionValue
		{
			get
			{
				return optionValue;
			}
			set
			{
				optionValue = value;
				UpdateComponents();
			}
		}
		internal bool DisableAutomaticReports
		{
			get
			{
				return disableAutomaticReports;
			}
			set
			{
				disableAutomaticReports = value;
			}
		}
		internal EmulatedNetworkAdapter[] VirtualAdapters
		{
			get
			{
				return virtualAdapters;
			}
			set
			{
				virtualAdapters = value;
			}
		}
		internal Callback<MediaStream> OnDeadStream
		{
			get
			{
				return onDeadStream;
			}
			set
			{
				onDeadStream = value;
			}
		}
		internal Callback<MediaStream> OnRelayFailure
		{
			get
			{
				return onRelayFailure;
			}
			set
			{
				onRelayFailure = value;
			}
		}
		internal NodeAttribute<StunMessage, IceCandidate, TransportAddress, bool> OnSTUNRequest
		{
			get
			{
				return onStunRequest;
			}
			set
			{
				onStunRequest = value;
			}
		}
		internal BitmapToken<RtpPacket, IceCandidate, TransportAddress, PackageHelper,
			MediaStream> OnRTPPacket
		{
			get
			{
				return onRtpPacket;
			}
			set
			{
				onRtpPacket = value;
			}
		}
		internal NodeAttribute<RtcpPacket[], IceCandidate, TransportAddress, MediaStream> OnRTCPPackets
		{
			get
			{
				return onRtcpPackets;
			}
			set
			{
				onRtcpPackets = value;
			}
		}
		internal BookmarkSet<DiskLayout, int, MediaStream> OnSCTPMessage
		{
			get
			{
				return onSctpMessage;
			}
			set
			{
				onSctpMessage = value;
			}
		}
		internal Callback<IceCandidate> OnLocalCandidate
		{
			get
			{
				return onLocalCandidate;
			}
			set
			{
				onLocalCandidate = value;
			}
		}
		internal Callback<string> OnPeerClose
		{
			get
			{
				return onPeerClose;
			}
			set
			{
				onPeerClose = value;
			}
		}
		internal MenuConverter OnDTLSFinished
		{
			get
			{
				return onDtlsFinished;
			}
			set
			{
				onDtlsFinished = value;
			}
		}
		internal MenuConverter OnSCTPFinished
		{
			get
			{
				return onSctpFinished;
			}
			set
			{
				onSctpFinished = value;
			}
		}
		internal long SynchronizationSource
		{
			get
			{
				return synchronizationSource;
			}
			set
			{
				synchronizationSource = value;
			}
		}
		internal TransportAddress[] ServerAddresses
		{
			get
			{
				return serverAddresses;
			}
			set
			{
				serverAddresses = value;
			}
		}
		internal ServerInfo RtpMode
		{
			get
			{
				return rtpMode;
			}
			set
			{
				rtpMode = value;
			}
		}
		internal MediaDirection Direction
		{
			get
			{
				return direction;
			}
			set
			{
				direction = value;
			}
		}
		internal IceComponent[] Components
		{
			get
			{
				return components;
			}
			set
			{
				components = value;
			}
		}

		private IceComponent RtpComponent
		{
			get
			{
				IceComponent[] all = StoreEventArgsConditionAttribute.QuoteSymbol(this);
				return all[StreamCollection.ProcessFunction(30068)];
			}
		}

		private IceComponent RtcpComponent
		{
			get
			{
				IceComponent[] all = StoreEventArgsConditionAttribute.QuoteSymbol(this);
				if (all.Length != StreamCollection.ProcessFunction(30072))
				{
					return all[StreamCollection.ProcessFunction(30076)];
				}
				return all[StreamCollection.ProcessFunction(30080)];
			}
		}

		private IceComponent DataComponent
		{
			get
			{
				IceComponent[] all = StoreEventArgsConditionAttribute.QuoteSymbol(this);
				return all[StreamCollection.ProcessFunction(30084)];
			}
		}

		public bool Disabled
		{
			get
			{
				return disabled;
			}
			set
			{
				disabled = value;
			}
		}

		public SolutionInvoker[] CryptoSuites
		{
			get
			{
				return DatabaseHelperConditionAttribute.ProcessFunction(cryptoSuiteList);
			}
		}

		public StubResolver[] CryptoAttributes
		{
			get
			{
				return PageTokenConditionAttribute.ProcessFunction(cryptoAttributeList);
			}
		}

		public BitmapSettings EncryptionRole
		{
			get
			{
				return encryptionRole;
			}
			internal set
			{
				encryptionRole = value;
			}
		}

		public PackageHelper[] Codecs
		{
			get
			{
				return OptionsTableConditionAttribute.ProcessFunction(codecList);
			}
		}

		public bool Completed
		{
			get
			{
				return completed;
			}
			internal set
			{
				completed = value;
			}
		}

		public void Close()
		{
			IceComponent[] all = StoreEventArgsConditionAttribute.QuoteSymbol(this);
			for (int i = StreamCollection.ProcessFunction(30088); i < all.Length; i += StreamCollection.ProcessFunction(30092))
			{
				all[i].GenerateFile();
			}
			GroupSiteConditionAttribute.ProcessFunction(this, StreamCollection.ProcessFunction(30096) != 0);
		}

		internal bool MultiplexRtpRtcp
		{
			get
			{
				return multiplexRtpRtcp;
			}
			set
			{
				multiplexRtpRtcp = value;
			}
		}

		public void UpdateComponents()
		{
			UpdateComponents(StoreEventArgsConditionAttribute.QuoteSymbol(this));
		}

		public void UpdateComponents(IceComponent[] streams)
		{
			if (streams != null)
			{
				for (int i = StreamCollection.ProcessFunction(30100); i < streams.Length; i += StreamCollection.ProcessFunction(30104))
				{
					UpdateComponent(streams[i]);
				}
			}
		}

		private void UpdateComponent(IceComponent component)
		{
			component.ProcessFunction(Resolver);
			ActivityProviderConditionAttribute.ProcessFunction(component, UseDtls);
			ToolboxConverterConditionAttribute.ProcessFunction(component, SessionIndex);
			component.ProcessFunction(RemoteIceUser);
			component.QuoteSymbol(IceUser);
			component.HideForm(IcePassword);
			component.ProcessFunction(Tiebreaker);
			component.ProcessFunction(IsControlling);
			PluginStackConditionAttribute.ProcessFunction(component, MediaType);
			OptionsDesignerConditionAttribute.ProcessFunction(component, FingerprintAlgorithm);
			DomainHelperConditionAttribute.ProcessFunction(component, Fingerprint);
			AspectServiceConditionAttribute.ProcessFunction(component, RemoteFingerprintAlgorithm);
			PluginCollectionConditionAttribute.ProcessFunction(component, RemoteFingerprint);
			NetworkContextConditionAttribute.ProcessFunction(component, Transport);
			BitmapScopeConditionAttribute.ProcessFunction(component, SctpProtocol);
			IconProviderConditionAttribute.ProcessFunction(component, SctpStreamCount);
			SolutionCollectionConditionAttribute.ProcessFunction(component, SctpPort);
			ServerTypeConditionAttribute.ProcessFunction(component, SctpMaxMessageSize);
			ActionServiceConditionAttribute.ProcessFunction(component, FirstOption);
			MethodQueueConditionAttribute.ProcessFunction(component, SecondOption);
			QueueScopeConditionAttribute.ProcessFunction(component, ThirdOption);
			VectorEditorConditionAttribute.ProcessFunction(component, OptionValue);
			component.ApplyDirectorySettings();
		}

		public void AttachComponents()
		{
			AttachComponents(StoreEventArgsConditionAttribute.QuoteSymbol(this));
		}

		public void AttachComponents(IceComponent[] streams)
		{
			if (streams != null)
			{
				for (int i = StreamCollection.ProcessFunction(30108); i < streams.Length; i += StreamCollection.ProcessFunction(30112))
				{
					AttachComponent(streams[i]);
				}
			}
		}

		private void AttachComponent(IceComponent component)
		{
			PluginTreeConditionAttribute.ProcessFunction(component, new MenuConverter(RaiseRelayFailure));
			DomainAttributeConditionAttribute.ProcessFunction(component, new MenuConverter(RaiseDeadStream));
			ClientTokenConditionAttribute.ProcessFunction(component, new NodeAttribute<StunMessage, IceCandidate, TransportAddress, bool>(HandleStunRequest));
			PageProviderConditionAttribute.ProcessFunction(component, new BookmarkSet<RtcpPacket[], IceCandidate, TransportAddress>(HandleRtcpPackets));
			NetworkDictionaryConditionAttribute.ProcessFunction(component, new BookmarkSet<RtpPacket, IceCandidate, TransportAddress>(HandleRtpPacket));
			PcitureStreamConditionAttribute.ProcessFunction(component, new IconHelper<DiskLayout, int>(HandleSctpMessage));
			AssemblySerializerConditionAttribute.ProcessFunction(component, new Callback<SolutionInvoker>(AddCryptoSuite));
			OutlineStreamConditionAttribute.ProcessFunction(component, new MenuConverter(HandleDtlsFinished));
			ReferenceListConditionAttribute.ProcessFunction(component, new MenuConverter(HandleSctpFinished));
			component.QuoteSymbol();
		}

		internal IceComponent GetComponent(int componentId)
		{
			IceComponent[] all = StoreEventArgsConditionAttribute.QuoteSymbol(this);
			return all[componentId - StreamCollection.ProcessFunction(30116)];
		}

		private void AddCryptoSuite(SolutionInvoker suite)
		{
			ComponentDesignerConditionAttribute.ProcessFunction(cryptoSuiteList, suite);
		}

		private void HandleDtlsFinished()
		{
			GroupSerializer.ProcessFunction(MenuScopeConditionAttribute.ProcessFunction(this));
		}

		private void HandleSctpFinished()
		{
			GroupSerializer.ProcessFunction(PluginContextConditionAttribute.ProcessFunction(this));
		}

		internal SelfSignedCertificate DtlsCertificate
		{
			get
			{
				return dtlsCertificate;
			}
			set
			{
				dtlsCertificate = value;
			}
		}
		internal StoreAttribute[] DtlsCipherSuites
		{
			get
			{
				return dtlsCipherSuites;
			}
			set
			{
				dtlsCipherSuites = value;
			}
		}
		internal ConfigType DtlsServerMinVersion
		{
			get
			{
				return dtlsServerMinVersion;
			}
			set
			{
				dtlsServerMinVersion = value;
			}
		}
		internal ConfigType DtlsServerMaxVersion
		{
			get
			{
				return dtlsServerMaxVersion;
			}
			set
			{
				dtlsServerMaxVersion = value;
			}
		}
		internal ConfigType DtlsClientVersion
		{
			get
			{
				return dtlsClientVersion;
			}
			set
			{
				dtlsClientVersion = value;
			}
		}

		public void SetDtlsRole(bool client)
		{
			if (UseDtls)
			{
				if (client)
				{
					ActivatorStreamConditionAttribute.ProcessFunction(this, (BitmapSettings)StreamCollection.ProcessFunction(30120));
				}
				else
				{
					ActivatorStreamConditionAttribute.ProcessFunction(this, (BitmapSettings)StreamCollection.ProcessFunction(30124));
				}
				IceComponent[] all = StoreEventArgsConditionAttribute.QuoteSymbol(this);
				for (int i = StreamCollection.ProcessFunction(30128); i < all.Length; i += StreamCollection.ProcessFunction(30132))
				{
					all[i].ProcessFunction(XmlFileConverterConditionAttribute.QuoteSymbol(this));
				}
			}
		}

		public void EnableDtls(bool enable)
		{
			UseDtls = enable;
			if (UseDtls)
			{
				IceComponent[] all = StoreEventArgsConditionAttribute.QuoteSymbol(this);
				for (int i = StreamCollection.ProcessFunction(30136); i < all.Length; i += StreamCollection.ProcessFunction(30140))
				{
					SelfSignedCertificate certificate = NetworkProviderConditionAttribute.ProcessFunction(this).Clone();
					all[i].ProcessFunction(XmlFileConverterConditionAttribute.QuoteSymbol(this), Resolver, CryptoSuites, certificate,
						ViewManagerConditionAttribute.ProcessFunction(this), ToolboxDesignerConditionAttribute.ProcessFunction(this),
						MenuItemHelperConditionAttribute.ProcessFunction(this), GroupConverterConditionAttribute.ProcessFunction(this));
				}
				FingerprintAlgorithm = ToolboxLoader.ProcessFunction(5998);
				Fingerprint = NetworkProviderConditionAttribute.ProcessFunction(this).BuildCertificate().buu();
			}
			List<StubResolver> attributes = EditorTypeConditionAttribute.ProcessFunction();
			SolutionInvoker[] suites = CryptoSuites;
			using (RNGCryptoServiceProvider random = new RNGCryptoServiceProvider())
			{
				for (int i = StreamCollection.ProcessFunction(30144); i < suites.Length; i += StreamCollection.ProcessFunction(30176))
				{
					SolutionInvoker suite = suites[i];
					if ((int)suite == StreamCollection.ProcessFunction(30148) ||
						(int)suite == StreamCollection.ProcessFunction(30152) ||
						(int)suite == StreamCollection.ProcessFunction(30156) ||
						(int)suite == StreamCollection.ProcessFunction(30160))
					{
						byte[] key = PathEditor.HideForm(FormAttribute.ProcessFunction(FunctionContext.ProcessFunction().ToString(), ToolboxLoader.ProcessFunction(23960), ""));
						byte[] saltSource = PathEditor.HideForm(FormAttribute.ProcessFunction(FunctionContext.ProcessFunction().ToString(), ToolboxLoader.ProcessFunction(23960), ""));
						byte[] salt = PathEditor.ProcessFunction(saltSource, StreamCollection.ProcessFunction(30164), StreamCollection.ProcessFunction(30168));
						random.GetBytes(key);
						random.GetBytes(salt);
						StubResolver attribute = new StubResolver(StreamCollection.ProcessFunction(30172), FunctionList.QuoteSymbol(suite)).QuoteSymbol(key, salt);
						ContextResolverConditionAttribute.ProcessFunction(attributes, attribute);
					}
				}
			}
			DriveDictionaryConditionAttribute.ProcessFunction(cryptoAttributeList, PageTokenConditionAttribute.ProcessFunction(attributes));
		}

		public void AddCodec(PackageHelper codec)
		{
			StubManagerConditionAttribute.ProcessFunction(codecList, codec);
		}

		public bool RemoveCodec(PackageHelper codec)
		{
			return LineListConditionAttribute.ProcessFunction(codecList, codec);
		}

		public override string ToString()
		{
			return MediaType;
		}

		internal void RemoveCryptoSuite(SolutionInvoker suite)
		{
			VectorTokenConditionAttribute.ProcessFunction(cryptoSuiteList, suite);
			StubResolver[] attributes = CryptoAttributes;
			for (int i = StreamCollection.ProcessFunction(30180); i < attributes.Length; i += StreamCollection.ProcessFunction(30184))
			{
				StubResolver attribute = attributes[i];
				if (suite == FunctionList.ProcessFunction(ConditionDesignerConditionAttribute.QuoteSymbol(attribute)))
				{
					SolutionSettingsConditionAttribute.ProcessFunction(cryptoAttributeList, attribute);
				}
			}
		}

		private void SetCryptoAttributes(List<StubResolver> attributes)
		{
			cryptoAttributeList = attributes;
		}

		private void SetFingerprint(ComponentDictionary attribute)
		{
			if (attribute == null)
			{
				TreeNodeSettingsConditionAttribute.ProcessFunction(this, StreamCollection.ProcessFunction(30188) != 0);
				return;
			}
			Fingerprint = ComponentSerializerConditionAttribute.QuoteSymbol(attribute);
			FingerprintAlgorithm = ActivityInfoConditionAttribute.QuoteSymbol(attribute);
		}

		public void SetRemoteFingerprint(ComponentDictionary attribute)
		{
			if (attribute == null)
			{
				UseDtls = StreamCollection.ProcessFunction(30192) != 0;
				return;
			}
			RemoteFingerprint = ComponentSerializerConditionAttribute.QuoteSymbol(attribute);
			RemoteFingerprintAlgorithm = ActivityInfoConditionAttribute.QuoteSymbol(attribute);
		}

		public OptionsService CreateDescription()
		{
			return CreateDescription(this);
		}

		public static OptionsService CreateDescription(MediaStream context)
		{
			GroupQueue media;
			if ((int)context.Transport == StreamCollection.ProcessFunction(30196))
			{
				string address = ActionSet.get_HideForm();
				string type = context.MediaType;
				int protocol = ConnectionTableConditionAttribute.ProcessFunction(context)
					? StreamCollection.ProcessFunction(30204)
					: StreamCollection.ProcessFunction(30200);
				int port = context.SctpPort;
				media = new ActionSet(type, protocol, address, StreamConverter.ProcessFunction(ref port));
			}
			else
			{
				int[] payloadTypes = MenuInvokerConditionAttribute.ProcessFunction(context.Codecs.Length);
				for (int i = StreamCollection.ProcessFunction(30208); i < context.Codecs.Length; i += StreamCollection.ProcessFunction(30212))
				{
					payloadTypes[i] = PaneProviderConditionAttribute.ProcessFunction(context.Codecs[i]);
				}
				bool secure;
				if (context.FingerprintAttribute == null)
				{
					secure = context.CryptoAttributes.Length > StreamCollection.ProcessFunction(30216);
				}
				else
				{
					secure = StreamCollection.ProcessFunction(30220) != 0;
				}
				string profile = PageHelper.ProcessFunction(DockingPaneTableConditionAttribute.ProcessFunction(context), secure);
				int port = ConnectionTableConditionAttribute.ProcessFunction(context)
					? StreamCollection.ProcessFunction(30228)
					: StreamCollection.ProcessFunction(30224);
				media = new PageHelper(context.MediaType, port, profile, payloadTypes);
			}
			OptionsService description = new OptionsService(media);
			if ((int)context.Transport == StreamCollection.ProcessFunction(30232))
			{
				description.ProcessFunction(new ReferenceEditor(StreamCollection.ProcessFunction(30236), ToolboxLoader.ProcessFunction(23122)));
			}
			EditorQueueConditionAttribute.ProcessFunction(description, new BookmarkQueue(ToolboxLoader.ProcessFunction(23122)));
			description.ProcessFunction(new ActivityInfo(context.IceUser));
			description.ProcessFunction(new RegistryResolver(context.IcePassword));
			if ((int)context.Transport == StreamCollection.ProcessFunction(30240))
			{
				MediaDirection mediaDirection = ConditionTableConditionAttribute.ProcessFunction(context);
				if ((int)mediaDirection == StreamCollection.ProcessFunction(30244))
				{
					description.ProcessFunction(new AssistantEditor());
				}
				else if ((int)mediaDirection == StreamCollection.ProcessFunction(30248))
				{
					description.ProcessFunction(new OutlineInfo());
				}
				else if ((int)mediaDirection == StreamCollection.ProcessFunction(30252))
				{
					description.ProcessFunction(new LineContext());
				}
				else if ((int)mediaDirection == StreamCollection.ProcessFunction(30256))
				{
					description.ProcessFunction(new ConditionDesigner());
				}
				if (ViewConditionAttribute.ProcessFunction(context))
				{
					description.ProcessFunction(new OutlineTable());
				}
			}
			ComponentDictionary fingerprintAttribute = context.FingerprintAttribute;
			if (fingerprintAttribute != null)
			{
				description.ProcessFunction(fingerprintAttribute);
				BitmapSettings role = XmlFileConverterConditionAttribute.ProcessFunction(context);
				if ((int)role == StreamCollection.ProcessFunction(30260))
				{
					description.ProcessFunction(new AssemblyTree(ClientInvoker.get_ProcessFunction()));
				}
				else if ((int)role == StreamCollection.ProcessFunction(30264))
				{
					description.ProcessFunction(new AssemblyTree(ClientInvoker.get_QuoteSymbol()));
				}
				else if ((int)role == StreamCollection.ProcessFunction(30268))
				{
					description.ProcessFunction(new AssemblyTree(ClientInvoker.get_HideForm()));
				}
			}
			else if ((int)context.Transport == StreamCollection.ProcessFunction(30272))
			{
				throw DirectoryInfo.ProcessFunction(ToolboxLoader.ProcessFunction(68443));
			}
			if (fingerprintAttribute == null)
			{
				StubResolver[] attributes = context.CryptoAttributes;
				for (int i = StreamCollection.ProcessFunction(30276); i < attributes.Length; i += StreamCollection.ProcessFunction(30280))
				{
					description.ProcessFunction(attributes[i]);
				}
			}
			if ((int)context.Transport == StreamCollection.ProcessFunction(30284))
			{
				description.ProcessFunction(new MemorySettings(context.SctpPort, context.SctpProtocol, StreamCollection.ProcessFunction(30288)));
			}
			else
			{
				if (context.Codecs.Length == 0)
				{
					LogManager.Error(DatabaseLayout.ProcessFunction(ToolboxLoader.ProcessFunction(68538), context.MediaType));
				}
				PackageHelper[] codecs = context.Codecs;
				for (int i = StreamCollection.ProcessFunction(30292); i < codecs.Length; i += StreamCollection.ProcessFunction(30296))
				{
					PackageHelper codec = codecs[i];
					description.ProcessFunction(new DockingPaneType(PaneProviderConditionAttribute.ProcessFunction(codec),
						PcitureEditorConditionAttribute.ProcessFunction(codec), IconStreamConditionAttribute.ProcessFunction(codec),
						ToolbarTypeConditionAttribute.ProcessFunction(codec)));
				}
				description.ProcessFunction(new PartitionService(ProjectHelperConditionAttribute.ProcessFunction(context),
					ToolboxLoader.ProcessFunction(61939), context.CanonicalName));
			}
			return description;
		}

		public static MediaStream FromDescription(OptionsService description, TemplateContext session, TransportAddress[] serverAddresses, int index)
		{
			List<DockingPaneType> formats = SymbolServiceConditionAttribute.ProcessFunction();
			List<StubResolver> cryptoAttributes = EditorTypeConditionAttribute.ProcessFunction();
			ComponentDictionary fingerprintAttribute = PackageSetActionInfo.lastName;
			ActivityInfo iceUserAttribute = TextFileQueueActionInfo.lastName;
			RegistryResolver icePasswordAttribute = ReferenceEditorActionInfo.lastName;
			AssemblyTree setupAttribute = PageHelperActionInfo.lastName;
			OutlineTable rtcpMuxAttribute = GroupDictionaryActionInfo.lastName;
			MemorySettings sctpMapAttribute = ProcessDictionaryActionInfo.lastName;
			PaneDictionary maxMessageSizeAttribute = ImageListActionInfo.lastName;
			PartitionService ssrcAttribute = GroupFactoryActionInfo.lastName;
			MediaDirection mediaDirection = (MediaDirection)StreamCollection.ProcessFunction(30300);

			BookmarkLoader[] sessionAttributes = session.ProcessFunction;
			for (int i = StreamCollection.ProcessFunction(30304); i < sessionAttributes.Length; i += StreamCollection.ProcessFunction(30324))
			{
				BookmarkLoader attribute = sessionAttributes[i];
				if (DirectoryCollectionActionInfo.ProcessFunction(attribute) != null)
				{
					ContextResolverConditionAttribute.ProcessFunction(cryptoAttributes, GroupScopeActionInfo.ProcessFunction(attribute));
				}
				else if (PaneLayoutActionInfo.ProcessFunction(attribute) != null)
				{
					fingerprintAttribute = SymbolOptionsActionInfo.ProcessFunction(attribute);
				}
				else if (AssemblyEditorActionInfo.ProcessFunction(attribute) != null)
				{
					iceUserAttribute = EmulatorManagerActionInfo.ProcessFunction(attribute);
				}
				else if (ComponentDictionaryActionInfo.ProcessFunction(attribute) != null)
				{
					icePasswordAttribute = OutlineTableActionInfo.ProcessFunction(attribute);
				}
				else if (LineContextActionInfo.ProcessFunction(attribute) != null)
				{
					setupAttribute = AssistantEditorActionInfo.ProcessFunction(attribute);
				}
				else if (OutlineInfoActionInfo.ProcessFunction(attribute) != null)
				{
					mediaDirection = (MediaDirection)StreamCollection.ProcessFunction(30308);
				}
				else if (ConditionDesignerActionInfo.ProcessFunction(attribute) != null)
				{
					mediaDirection = (MediaDirection)StreamCollection.ProcessFunction(30312);
				}
				else if (PaneSerializerActionInfo.ProcessFunction(attribute) != null)
				{
					mediaDirection = (MediaDirection)StreamCollection.ProcessFunction(30316);
				}
				else if (ToolboxSettingsActionInfo.ProcessFunction(attribute) != null)
				{
					mediaDirection = (MediaDirection)StreamCollection.ProcessFunction(30320);
				}
			}

			BookmarkLoader[] mediaAttributes = description.Attributes;
			for (int i = StreamCollection.ProcessFunction(30328); i < mediaAttributes.Length; i += StreamCollection.ProcessFunction(30348))
			{
				BookmarkLoader attribute = mediaAttributes[i];
				if (ProcessQueueActionInfo.ProcessFunction(attribute) != null)
				{
					ActivityScopeConditionAttribute.ProcessFunction(formats, ActivityQueueActionInfo.ProcessFunction(attribute));
				}
				else if (DirectoryCollectionActionInfo.ProcessFunction(attribute) != null)
				{
					ContextResolverConditionAttribute.ProcessFunction(cryptoAttributes, GroupScopeActionInfo.ProcessFunction(attribute));
				}
				else if (PaneLayoutActionInfo.ProcessFunction(attribute) != null)
				{
					fingerprintAttribute = SymbolOptionsActionInfo.ProcessFunction(attribute);
				}
				else if (AssemblyEditorActionInfo.ProcessFunction(attribute) != null)
				{
					iceUserAttribute = EmulatorManagerActionInfo.ProcessFunction(attribute);
				}
				else if (ComponentDictionaryActionInfo.ProcessFunction(attribute) != null)
				{
					icePasswordAttribute = OutlineTableActionInfo.ProcessFunction(attribute);
				}
				else if (LineContextActionInfo.ProcessFunction(attribute) != null)
				{
					setupAttribute = AssistantEditorActionInfo.ProcessFunction(attribute);
				}
				else if (PluginHelperActionInfo.ProcessFunction(attribute) != null)
				{
					rtcpMuxAttribute = ClientServiceActionInfo.ProcessFunction(attribute);
				}
				else if (OutlineInfoActionInfo.ProcessFunction(attribute) != null)
				{
					mediaDirection = (MediaDirection)StreamCollection.ProcessFunction(30332);
				}
				else if (ConditionDesignerActionInfo.ProcessFunction(attribute) != null)
				{
					mediaDirection = (MediaDirection)StreamCollection.ProcessFunction(30336);
				}
				else if (PaneSerializerActionInfo.ProcessFunction(attribute) != null)
				{
					mediaDirection = (MediaDirection)StreamCollection.ProcessFunction(30340);
				}
				else if (ToolboxSettingsActionInfo.ProcessFunction(attribute) != null)
				{
					mediaDirection = (MediaDirection)StreamCollection.ProcessFunction(30344);
				}
				else if (ContextConverterActionInfo.ProcessFunction(attribute) == null)
				{
					if (RegistryTreeActionInfo.ProcessFunction(attribute) != null)
					{
						maxMessageSizeAttribute = DriveInvokerActionInfo.ProcessFunction(attribute);
					}
					else if (DockingPaneTypeActionInfo.ProcessFunction(attribute) != null)
					{
						sctpMapAttribute = SymbolProviderActionInfo.ProcessFunction(attribute);
					}
					else if (LineInvokerActionInfo.ProcessFunction(attribute) != null)
					{
						PartitionService candidate = ViewOptionsActionInfo.ProcessFunction(attribute);
						if (StubLayout.ProcessFunction(ProcessDictionaryConditionAttribute.QuoteSymbol(candidate), ToolboxLoader.ProcessFunction(61939)))
						{
							ssrcAttribute = candidate;
						}
					}
				}
			}

			PackageHelper[] codecs;
			string sctpProtocol = ToolboxLoader.ProcessFunction(56771);
			int sctpStreamCount = StreamCollection.ProcessFunction(30352);
			string profile = PluginTableConditionAttribute.QuoteSymbol(StreamSiteConditionAttribute.QuoteSymbol(description));
			int transportValue;
			if (GroupType.ProcessFunction(profile, ToolboxLoader.ProcessFunction(31695)) < StreamCollection.ProcessFunction(30356))
			{
				transportValue = StreamCollection.ProcessFunction(30360);
			}
			else
			{
				transportValue = StreamCollection.ProcessFunction(30364);
			}
			ResourceScope transport = (ResourceScope)transportValue;
			if ((int)transport == StreamCollection.ProcessFunction(30368))
			{
				if (sctpMapAttribute != null)
				{
					sctpProtocol = ServerDesigner.QuoteSymbol(sctpMapAttribute);
				}
				codecs = ToolboxActionInfo.ProcessFunction(StreamCollection.ProcessFunction(30372));
			}
			else
			{
				codecs = ToolboxActionInfo.ProcessFunction(OptionsInfoConditionAttribute.ProcessFunction(formats));
				for (int i = StreamCollection.ProcessFunction(30376); i < OptionsInfoConditionAttribute.ProcessFunction(formats); i += StreamCollection.ProcessFunction(30380))
				{
					DockingPaneType format = AssistantHelperConditionAttribute.ProcessFunction(formats, i);
					codecs[i] = new PackageHelper(ToolbarListConditionAttribute.QuoteSymbol(format), QueueOptionsConditionAttribute.QuoteSymbol(format),
						ControlTableConditionAttribute.QuoteSymbol(format), StubInvokerConditionAttribute.QuoteSymbol(format));
				}
			}

			List<SolutionInvoker> cryptoSuites = DomainCollectionConditionAttribute.ProcessFunction();
			bool useDtls = (ReferenceEquals(fingerprintAttribute, PackageSetActionInfo.lastName) ? 1 : 0) == StreamCollection.ProcessFunction(30384);
			foreach (StubResolver attribute in cryptoAttributes)
			{
				string suiteName = ConditionDesignerConditionAttribute.QuoteSymbol(attribute);
				if (StubLayout.ProcessFunction(suiteName, FunctionList.RetransmitName))
				{
					ComponentDesignerConditionAttribute.ProcessFunction(cryptoSuites, (SolutionInvoker)StreamCollection.ProcessFunction(30388));
				}
				else if (StubLayout.ProcessFunction(suiteName, FunctionList.RetransmitConnectName))
				{
					ComponentDesignerConditionAttribute.ProcessFunction(cryptoSuites, (SolutionInvoker)StreamCollection.ProcessFunction(30392));
				}
				else if (StubLayout.ProcessFunction(suiteName, FunctionList.ConnectName))
				{
					ComponentDesignerConditionAttribute.ProcessFunction(cryptoSuites, (SolutionInvoker)StreamCollection.ProcessFunction(30396));
				}
				else if (StubLayout.ProcessFunction(suiteName, FunctionList.SidName))
				{
					ComponentDesignerConditionAttribute.ProcessFunction(cryptoSuites, (SolutionInvoker)StreamCollection.ProcessFunction(30400));
				}
			}
			if (EditorInvokerConditionAttribute.ProcessFunction(cryptoSuites) == 0 && !useDtls)
			{
				ComponentDesignerConditionAttribute.ProcessFunction(cryptoSuites, (SolutionInvoker)StreamCollection.ProcessFunction(30404));
			}

			BitmapSettings role = (BitmapSettings)StreamCollection.ProcessFunction(30408);
			if (setupAttribute != null)
			{
				if (StubLayout.ProcessFunction(AspectDictionaryConditionAttribute.QuoteSymbol(setupAttribute), ClientInvoker.get_QuoteSymbol()))
				{
					role = (BitmapSettings)StreamCollection.ProcessFunction(30412);
				}
				else if (StubLayout.ProcessFunction(AspectDictionaryConditionAttribute.QuoteSymbol(setupAttribute), ClientInvoker.get_HideForm()))
				{
					role = (BitmapSettings)StreamCollection.ProcessFunction(30416);
				}
			}

			ServerInfo mode = (ServerInfo)StreamCollection.ProcessFunction(30420);
			bool multiplex = StreamCollection.ProcessFunction(30424) != 0;
			int sctpPort = StreamCollection.ProcessFunction(30428);
			long sctpMaxMessageSize = StreamCollection.ProcessFunction(30432);
			if ((int)transport == StreamCollection.ProcessFunction(30436))
			{
				if (sctpMapAttribute != null)
				{
					sctpPort = BookmarkConverter.QuoteSymbol(sctpMapAttribute);
					if (sctpStreamCount < NetworkOptions.QuoteSymbol(sctpMapAttribute))
					{
						LogManager.Warn(PathManager.ProcessFunction(ToolboxLoader.ProcessFunction(68643),
							NetworkOptions.QuoteSymbol(sctpMapAttribute), sctpStreamCount));
					}
				}
				if (maxMessageSizeAttribute != null)
				{
					sctpMaxMessageSize = PartitionConverterConditionAttribute.QuoteSymbol(maxMessageSizeAttribute);
				}
			}
			else
			{
				multiplex = (ReferenceEquals(rtcpMuxAttribute, GroupDictionaryActionInfo.lastName) ? 1 : 0) == StreamCollection.ProcessFunction(30440);
				mode = PageHelper.ProcessFunction(PluginTableConditionAttribute.QuoteSymbol(StreamSiteConditionAttribute.QuoteSymbol(description)));
			}
			long ssrc = StreamCollection.ProcessFunction(30444);
			if (ssrcAttribute != null)
			{
				ssrc = ImageListConditionAttribute.QuoteSymbol(ssrcAttribute);
			}
			string mediaType = OutlineLoaderConditionAttribute.QuoteSymbol(StreamSiteConditionAttribute.QuoteSymbol(description));
			MediaStream context = new MediaStream(serverAddresses, codecs, mediaType, transport, mode, mediaDirection,
				DatabaseHelperConditionAttribute.ProcessFunction(cryptoSuites), role, useDtls, multiplex, sctpProtocol, sctpStreamCount,
				sctpPort, sctpMaxMessageSize, ssrc, index);
			context.SetCryptoAttributes(cryptoAttributes);
			if (fingerprintAttribute != null)
			{
				context.SetFingerprint(fingerprintAttribute);
			}
			if (DialogDesignerConditionAttribute.QuoteSymbol(StreamSiteConditionAttribute.QuoteSymbol(description)) == 0)
			{
				NodeCollectionConditionAttribute.ProcessFunction(context, StreamCollection.ProcessFunction(30448) != 0);
			}
			if (ssrcAttribute != null)
			{
				context.CanonicalName = GroupDictionaryConditionAttribute.QuoteSymbol(ssrcAttribute);
			}
			if (iceUserAttribute != null)
			{
				context.IceUser = BitmapQueueConditionAttribute.QuoteSymbol(iceUserAttribute);
			}
			if (icePasswordAttribute != null)
			{
				context.IcePassword = ControlEventArgsConditionAttribute.QuoteSymbol(icePasswordAttribute);
			}
			return context;
		}

		public static OptionsService[] CreateDescriptions(MediaStream[] contexts)
		{
			List<OptionsService> descriptions = ToolbarServiceConditionAttribute.ProcessFunction();
			for (int i = StreamCollection.ProcessFunction(30452); i < contexts.Length; i += StreamCollection.ProcessFunction(30456))
			{
				DeviceLoaderConditionAttribute.ProcessFunction(descriptions, CreateDescription(contexts[i]));
			}
			return ProcessCollectionConditionAttribute.ProcessFunction(descriptions);
		}

		public static MediaStream[] FromDescriptions(OptionsService[] descriptions,
			TemplateContext session, TransportAddress[] serverAddresses)
		{
			int index = StreamCollection.ProcessFunction(30460);
			List<MediaStream> contexts = MenuItemConverterConditionAttribute.ProcessFunction();
			for (int i = StreamCollection.ProcessFunction(30464); i < descriptions.Length; i += StreamCollection.ProcessFunction(30472))
			{
				int current = index;
				index = current + StreamCollection.ProcessFunction(30468);
				ConditionQueueConditionAttribute.ProcessFunction(contexts, FromDescription(descriptions[i], session, serverAddresses, current));
			}
			return ViewSetConditionAttribute.ProcessFunction(contexts);
		}

		public void GatherCandidates(NetworkAdapterInfo[] addresses, string[] relayServers, string[] relayUsers, string[] relayPasswords)
		{
			this.relayServers = relayServers;
			this.relayUsers = relayUsers;
			this.relayPasswords = relayPasswords;
			List<HostCandidate> candidates = DirectoryServiceConditionAttribute.ProcessFunction();
			for (int i = StreamCollection.ProcessFunction(30476); i < addresses.Length; i += StreamCollection.ProcessFunction(30480))
			{
				NetworkAdapterInfo address = addresses[i];
				try
				{
					AddinLayoutConditionAttribute.ProcessFunction(candidates, CreateCandidates(address));
				}
				catch (Exception ex)
				{
					string message = DatabaseLayout.ProcessFunction(ToolboxLoader.ProcessFunction(68831), MethodTree.ProcessFunction(address));
					LogManager.Warn(message, ex);
				}
			}
			HostCandidate[] result = VectorScopeConditionAttribute.ProcessFunction(candidates);
			AssignPriorities(result);
			StartCandidates(result);
		}

		private void StartCandidates(HostCandidate[] candidates)
		{
			for (int i = StreamCollection.ProcessFunction(30484); i < candidates.Length; i += StreamCollection.ProcessFunction(30488))
			{
				HostCandidate candidate = candidates[i];
				GetComponent(MenuItemLoader.QuoteSymbol(candidate)).ProcessFunction(candidate, Resolver);
			}
			for (int i = StreamCollection.ProcessFunction(30492); i < candidates.Length; i += StreamCollection.ProcessFunction(30496))
			{
				HandleLocalCandidate(candidates[i]);
			}
			for (int i = StreamCollection.ProcessFunction(30500); i < candidates.Length; i += StreamCollection.ProcessFunction(30508))
			{
				HostCandidate candidate = candidates[i];
				ActivatorListConditionAttribute.ProcessFunction(candidate).ProcessFunction();
				if (BitmapInfoConditionAttribute.ProcessFunction(this).Length > StreamCollection.ProcessFunction(30504))
				{
					StreamDesigner bindingRequest = new StreamDesigner(candidate, BitmapInfoConditionAttribute.ProcessFunction(this));
					SelectionContextConditionAttribute.ProcessFunction(bindingRequest, new Callback<BitmapList>(HandleReflexiveFound));
					StartBindingRequest(bindingRequest);
					QueueTable allocateRequest = new QueueTable(candidate, BitmapInfoConditionAttribute.ProcessFunction(this), relayServers, relayUsers, relayPasswords);
					NetworkResolverConditionAttribute.ProcessFunction(allocateRequest, new Callback<PaneLoader>(HandleRelayAllocated));
					StartAllocateRequest(allocateRequest);
				}
			}
		}

		private HostCandidate[] CreateCandidates(NetworkAdapterInfo address)
		{
			List<HostCandidate> candidates = DirectoryServiceConditionAttribute.ProcessFunction();
			int port = StreamCollection.ProcessFunction(30512);
			bool retry = StreamCollection.ProcessFunction(30516) != 0;
			List<string> triedPorts = BookmarkInfo.ProcessFunction();
			string ipAddress = TextFileLayoutConditionAttribute.ProcessFunction(address);
			bool ipv6 = (int)BookmarkSite.ProcessFunction(ipAddress) == StreamCollection.ProcessFunction(30520);
			while (retry)
			{
				port = SynchronizedRandom.QuoteSymbol(minPort / StreamCollection.ProcessFunction(30524),
					maxPort / StreamCollection.ProcessFunction(30528) + StreamCollection.ProcessFunction(30532)) * StreamCollection.ProcessFunction(30536);
				if (!WindowCollectionConditionAttribute.ProcessFunction(triedPorts, StreamConverter.ProcessFunction(ref port)))
				{
					UdpSocket rtpSocket;
					VirtualUdpSocket rtpRelaySocket;
					OpenSockets(ipv6, TextFileLayoutConditionAttribute.ProcessFunction(address), port, out rtpSocket, out rtpRelaySocket, out retry);
					if (retry)
					{
						AssemblySite.ProcessFunction(triedPorts, StreamConverter.ProcessFunction(ref port));
					}
					else if (ViewConditionAttribute.QuoteSymbol(this) || (int)Transport == StreamCollection.ProcessFunction(30540))
					{
						IceComponent[] all = StoreEventArgsConditionAttribute.QuoteSymbol(this);
						FileProviderConditionAttribute.ProcessFunction(candidates, new HostCandidate(rtpSocket, rtpRelaySocket,
							ProcessSet.ProcessFunction(all[StreamCollection.ProcessFunction(30544)]),
							DeviceScope.ProcessFunction(all[StreamCollection.ProcessFunction(30548)]),
							QueueStack.ProcessFunction(all[StreamCollection.ProcessFunction(30552)]),
							PathStreamConditionAttribute.ProcessFunction(address), DomainManagerConditionAttribute.QuoteSymbol(address), Transport));
					}
					else
					{
						UdpSocket rtcpSocket;
						VirtualUdpSocket rtcpRelaySocket;
						OpenSockets(ipv6, TextFileLayoutConditionAttribute.ProcessFunction(address), port + StreamCollection.ProcessFunction(30556),
							out rtcpSocket, out rtcpRelaySocket, out retry);
						if (retry)
						{
							if (rtpSocket != null)
							{
								rtpSocket.ProcessFunction();
							}
							if (rtpRelaySocket != null)
							{
								rtpRelaySocket.ProcessFunction();
							}
						}
						else
						{
							IceComponent[] all = StoreEventArgsConditionAttribute.QuoteSymbol(this);
							FileProviderConditionAttribute.ProcessFunction(candidates, new HostCandidate(rtpSocket, rtpRelaySocket,
								ProcessSet.ProcessFunction(all[StreamCollection.ProcessFunction(30560)]),
								DeviceScope.ProcessFunction(all[StreamCollection.ProcessFunction(30564)]),
								QueueStack.ProcessFunction(all[StreamCollection.ProcessFunction(30568)]),
								PathStreamConditionAttribute.ProcessFunction(address), DomainManagerConditionAttribute.QuoteSymbol(address), Transport));
							FileProviderConditionAttribute.ProcessFunction(candidates, new HostCandidate(rtcpSocket, rtcpRelaySocket,
								ProcessSet.ProcessFunction(all[StreamCollection.ProcessFunction(30572)]),
								DeviceScope.ProcessFunction(all[StreamCollection.ProcessFunction(30576)]),
								QueueStack.ProcessFunction(all[StreamCollection.ProcessFunction(30580)]),
								PathStreamConditionAttribute.ProcessFunction(address), DomainManagerConditionAttribute.QuoteSymbol(address), Transport));
						}
					}
				}
				if (PcitureEventArgs.ProcessFunction(triedPorts) == maxPort - minPort)
				{
					throw DirectoryInfo.ProcessFunction(ToolboxLoader.ProcessFunction(68916));
				}
			}
			return VectorScopeConditionAttribute.ProcessFunction(candidates);
		}

		private void OpenSockets(bool ipv6, string address, int port, out UdpSocket socket,
			 out VirtualUdpSocket relaySocket, out bool failed)
		{
			EmulatedNetworkAdapter[] adapters = PageContextConditionAttribute.ProcessFunction(this);
			if (adapters == null)
			{
				relaySocket = null;
				socket = new UdpSocket(ipv6);
				VectorEventArgs.QuoteSymbol(socket, receiveBufferSize);
				try
				{
					socket.ProcessFunction(address, port, out failed);
				}
				catch (Exception)
				{
					failed = StreamCollection.ProcessFunction(30584) != 0;
				}
				return;
			}
			socket = null;
			EmulatedNetworkAdapter adapter = RegistryLayoutActionInfo.lastName;
			for (int i = StreamCollection.ProcessFunction(30588); i < adapters.Length; i += StreamCollection.ProcessFunction(30592))
			{
				if (StubLayout.ProcessFunction(adapters[i].Name, address))
				{
					adapter = adapters[i];
					break;
				}
			}
			if (adapter == null)
			{
				throw DirectoryInfo.ProcessFunction(ToolboxLoader.ProcessFunction(68959));
			}
			failed = StreamCollection.ProcessFunction(30596) != 0;
			relaySocket = new VirtualUdpSocket(adapter);
			relaySocket.ProcessFunction(address, port);
		}

		private void AssignPriorities(HostCandidate[] candidates)
		{
			long min = StreamCollection.ProcessFunction(30600);
			long max = StreamCollection.ProcessFunction(30604);
			for (int i = StreamCollection.ProcessFunction(30608); i < candidates.Length; i += StreamCollection.ProcessFunction(30620))
			{
				long value = TextFileServiceConditionAttribute.ProcessFunction(candidates[i]);
				if (min == StreamCollection.ProcessFunction(30612) || value < min)
				{
					min = value;
				}
				if (max == StreamCollection.ProcessFunction(30616) || value > max)
				{
					max = value;
				}
			}
			int range = StreamCollection.ProcessFunction(30624);
			long spread = max - min;
			double scale = StreamCollection.bgm(30628);
			if (spread > StreamCollection.ProcessFunction(30636))
			{
				scale = (double)range / spread;
			}
			Dictionary<string, object> used = Menu.ProcessFunction();
			for (int i = StreamCollection.ProcessFunction(30640); i < candidates.Length; i += StreamCollection.ProcessFunction(30668))
			{
				HostCandidate candidate = candidates[i];
				long offset = TextFileServiceConditionAttribute.ProcessFunction(candidate) - min;
				if (scale == StreamCollection.bgm(30644))
				{
					candidate.LocalPreference = range;
				}
				else
				{
					candidate.LocalPreference = (int)(offset * scale);
				}
				bool descending = (byte)StreamCollection.ProcessFunction(30652) != 0;
				int priority = candidate.LocalPreference;
				while (NetworkTokenConditionAttribute.ProcessFunction(used, StreamConverter.ProcessFunction(ref priority)))
				{
					if (candidate.LocalPreference == 0)
					{
						descending = (byte)StreamCollection.ProcessFunction(30656) != 0;
					}
					int next = candidate.LocalPreference;
					if (descending)
					{
						next = next - StreamCollection.ProcessFunction(30660);
					}
					else
					{
						next = next + StreamCollection.ProcessFunction(30664);
					}
					candidate.LocalPreference = next;
					priority = candidate.LocalPreference;
				}
				int key = candidate.LocalPreference;
				GroupEditor.ProcessFunction(used, StreamConverter.ProcessFunction(ref key), FileToken.ProcessFunction());
			}
		}

		private void HandleRelayAllocated(PaneLoader result)
		{
			IceComponent component = GetComponent(MenuItemLoader.QuoteSymbol(DirectoryAttributeConditionAttribute.ProcessFunction(result)));
			ServerReflexiveCandidate serverReflexiveCandidate = ConnectionSettingsConditionAttribute.ProcessFunction(result);
			if (!HasCandidate(serverReflexiveCandidate, component))
			{
				component.ProcessFunction(serverReflexiveCandidate, Resolver);
				HandleLocalCandidate(serverReflexiveCandidate);
			}
			RelayedCandidate relayedCandidate = DialogEventArgsConditionAttribute.ProcessFunction(result);
			if (!HasCandidate(relayedCandidate, component))
			{
				component.ProcessFunction(relayedCandidate, Resolver);
				HandleLocalCandidate(relayedCandidate);
			}
		}

		private void HandleReflexiveFound(BitmapList result)
		{
			IceComponent component = GetComponent(MenuItemLoader.QuoteSymbol(DialogLayoutConditionAttribute.ProcessFunction(result)));
			ServerReflexiveCandidate reflexiveCandidate = BuilderScopeConditionAttribute.ProcessFunction(result);
			if (!HasCandidate(reflexiveCandidate, component))
			{
				component.ProcessFunction(reflexiveCandidate, Resolver);
				HandleLocalCandidate(reflexiveCandidate);
			}
		}

		private bool HasCandidate(IceCandidate candidate, IceComponent component)
		{
			IceCandidate[] existing = component.ProcessFunction();
			for (int i = StreamCollection.ProcessFunction(30672); i < existing.Length; i += StreamCollection.ProcessFunction(30680))
			{
				if (StubLayout.ProcessFunction(existing[i].HideForm(), candidate.HideForm()))
				{
					return StreamCollection.ProcessFunction(30676) != 0;
				}
			}
			return StreamCollection.ProcessFunction(30684) != 0;
		}

		private void StartAllocateRequest(QueueTable request)
		{
			if (MemoryEventArgsConditionAttribute.ProcessFunction(this))
			{
				return;
			}
			SendAllocateRequest(request, StreamCollection.ProcessFunction(30688), null, request.get_ProcessPciture());
		}

		private void SendAllocateRequest(QueueTable request, int attempt, string nonce, string realm)
		{
			if (BuilderLayout.ProcessFunction(request.get_ClearClientString()) && BuilderLayout.ProcessFunction(request.get_RegisterPath()))
			{
				TryNextRelayServer(request);
				return;
			}
			AllocateRequest message = new AllocateRequest();
			message.ProcessFunction(new DialogManager(DialogManager.get_QuoteSymbol()));
			message.ProcessFunction(new DatabaseSite(StreamCollection.ProcessFunction(30692) != 0));
			message.ProcessFunction(new ComponentEditor(request.get_ClearClientString()));
			bool hasRealm = (byte)StreamCollection.ProcessFunction(30696) != 0;
			if (!BuilderLayout.ProcessFunction(realm))
			{
				hasRealm = (byte)StreamCollection.ProcessFunction(30700) != 0;
				message.ProcessFunction(new PcitureTree(realm));
			}
			bool hasNonce = (byte)StreamCollection.ProcessFunction(30704) != 0;
			if (!BuilderLayout.ProcessFunction(nonce))
			{
				hasNonce = (byte)StreamCollection.ProcessFunction(30708) != 0;
				message.ProcessFunction(new DriveLayout(nonce));
			}
			if (hasRealm && hasNonce)
			{
				message.ProcessFunction(new RegistryStack(PageInvoker.ProcessFunction(request.get_ClearClientString(), realm, request.get_RegisterPath())));
			}
			NetworkCollection transaction = new NetworkCollection(message, request.get_ClearClient());
			ViewEventArgs.ProcessFunction(transaction, attempt);
			SymbolLayout.ProcessFunction(transaction, StreamCollection.ProcessFunction(30712));
			PaneFactory.ProcessFunction(transaction, new Callback<ControlCollection>(HandleAllocateResponse));
			ServerTree.ProcessFunction(transaction, new Callback<ActivitySerializer>(ClearClient));
			transaction.ClearClient(relayKey, request);
			ActivatorListConditionAttribute.ProcessFunction(NetworkTreeConditionAttribute.ProcessFunction(request)).SendRequest(transaction);
		}

		private bool TryNextRelayServer(QueueTable request)
		{
			int next = GroupStreamConditionAttribute.QuoteSymbol(request) + StreamCollection.ProcessFunction(30716);
			if (next >= MemoryInfoConditionAttribute.QuoteSymbol(request).Length)
			{
				return StreamCollection.ProcessFunction(30720) != 0;
			}
			DomainTableConditionAttribute.ProcessFunction(request, next);
			StartAllocateRequest(request);
			return StreamCollection.ProcessFunction(30724) != 0;
		}

		private void HandleAllocateResponse(ControlCollection response)
		{
			QueueTable request = DatabaseCollectionActionInfo.ProcessFunction(response.ClearClient(relayKey));
			response.bgj(relayKey);
			if (AddinFactory.ProcessFunction(response) > StreamCollection.ProcessFunction(30796))
			{
				string[] args = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(30800));
				int attempts = AddinFactory.ProcessFunction(response);
				args[StreamCollection.ProcessFunction(30804)] = StreamConverter.ProcessFunction(ref attempts);
				args[StreamCollection.ProcessFunction(30808)] = MediaType;
				LogManager.Debug(ToolboxLoader.ProcessFunction(69619), args);
			}
			if (!SelectionResolverConditionAttribute.ProcessFunction(ToolbarManagerConditionAttribute.ProcessFunction(response), request.get_ClearClient()))
			{
				string message = WindowProvider.ProcessFunction(ToolboxLoader.ProcessFunction(69728),
					MethodTree.ProcessFunction(ToolbarManagerConditionAttribute.ProcessFunction(response)),
					MethodTree.ProcessFunction(request.get_ClearClient()), MediaType);
				LogManager.Debug(message);
				if (!TryNextRelayServer(request))
				{
					RaiseAllocateFailure(request, DirectoryInfo.ProcessFunction(message));
					RaiseAllocateFinished(request);
				}
				return;
			}
			DriveLayout nonce = PluginManagerConditionAttribute.ProcessFunction(response).bnz();
			PcitureTree realm = PluginManagerConditionAttribute.ProcessFunction(response).boa();
			ProcessSettings lifetime = QueueInvoker.ProcessFunction(response).boo();
			HostCandidate baseCandidate = NetworkTreeConditionAttribute.ProcessFunction(request);
			ResourceContext reflexiveAddress = QueueInvoker.ProcessFunction(response).boe();
			ReferenceOptions relayedAddress = QueueInvoker.ProcessFunction(response).bos();
			if (TransportAddress.ExitIcon(GroupAttribute.ProcessFunction(relayedAddress)))
			{
				DiskScopeConditionAttribute.ProcessFunction(relayedAddress, Addin.ProcessFunction(request.get_ClearClient()));
			}
			ServerReflexiveCandidate serverReflexiveCandidate = new ServerReflexiveCandidate(ConnectionProviderConditionAttribute.ProcessFunction(reflexiveAddress),
				FileStackConditionAttribute.ProcessFunction(reflexiveAddress), MenuItemLoader.QuoteSymbol(baseCandidate),
				AssistantListConditionAttribute.ProcessFunction(baseCandidate), MethodEventArgs.QuoteSymbol(baseCandidate),
				baseCandidate, request.get_ClearClient());
			TransportAddress mappedEndPoint = new TransportAddress(ConnectionProviderConditionAttribute.ProcessFunction(reflexiveAddress),
				FileStackConditionAttribute.ProcessFunction(reflexiveAddress));
			RelayedCandidate relayedCandidate = new RelayedCandidate(GroupAttribute.ProcessFunction(relayedAddress),
				PluginQueue.ProcessFunction(relayedAddress), MenuItemLoader.QuoteSymbol(baseCandidate),
				AssistantListConditionAttribute.ProcessFunction(baseCandidate), MethodEventArgs.QuoteSymbol(baseCandidate),
				baseCandidate, mappedEndPoint, request.get_ClearClient(), DeploymentToken.ProcessFunction(lifetime), request.get_ClearClientString(),
				realm != null ? realm.get_QuoteSymbol() : request.get_ProcessPciture(), request.get_RegisterPath(),
				nonce != null ? nonce.get_QuoteSymbol() : string.Empty);
			RaiseAllocateSuccess(request, serverReflexiveCandidate, relayedCandidate);
			RaiseAllocateFinished(request);
		}

		private void StartBindingRequest(StreamDesigner request)
		{
			if (MemoryEventArgsConditionAttribute.ProcessFunction(this))
			{
				return;
			}
			SendBindingRequest(request, StreamCollection.ProcessFunction(30812), StreamQueueConditionAttribute.lastName);
		}

		private void SendBindingRequest(StreamDesigner request, int attempt, string nonce)
		{
			BindingRequest message = new BindingRequest();
			if (!BuilderLayout.ProcessFunction(nonce))
			{
				message.ProcessFunction(new DriveLayout(nonce));
			}
			NetworkCollection transaction = new NetworkCollection(message, request.get_ClearClient());
			ViewEventArgs.ProcessFunction(transaction, attempt);
			SymbolLayout.ProcessFunction(transaction, StreamCollection.ProcessFunction(30816));
			PaneFactory.ProcessFunction(transaction, new Callback<ControlCollection>(HandleBindingResponse));
			ServerTree.ProcessFunction(transaction, new Callback<ActivitySerializer>(RegisterPath));
			transaction.ClearClient(stunKey, request);
			ActivatorListConditionAttribute.ProcessFunction(DirectoryHelperConditionAttribute.ProcessFunction(request)).SendRequest(transaction);
		}

		private bool TryNextStunServer(StreamDesigner request)
		{
			int next = DockingPaneScopeConditionAttribute.QuoteSymbol(request) + StreamCollection.ProcessFunction(30820);
			if (next >= FileEventArgsConditionAttribute.QuoteSymbol(request).Length)
			{
				return StreamCollection.ProcessFunction(30824) != 0;
			}
			EmulatorProviderConditionAttribute.ProcessFunction(request, next);
			StartBindingRequest(request);
			return StreamCollection.ProcessFunction(30828) != 0;
		}

		private void HandleBindingResponse(ControlCollection response)
		{
			StreamDesigner request = VectorAttributeActionInfo.ProcessFunction(response.ClearClient(stunKey));
			response.bgj(stunKey);
			if (AddinFactory.ProcessFunction(response) > StreamCollection.ProcessFunction(30880))
			{
				string[] args = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(30884));
				int attempts = AddinFactory.ProcessFunction(response);
				args[StreamCollection.ProcessFunction(30888)] = StreamConverter.ProcessFunction(ref attempts);
				args[StreamCollection.ProcessFunction(30892)] = MediaType;
				LogManager.Debug(ToolboxLoader.ProcessFunction(70191), args);
			}
			if (!SelectionResolverConditionAttribute.ProcessFunction(ToolbarManagerConditionAttribute.ProcessFunction(response), request.get_ClearClient()))
			{
				string message = WindowProvider.ProcessFunction(ToolboxLoader.ProcessFunction(70294),
					MethodTree.ProcessFunction(ToolbarManagerConditionAttribute.ProcessFunction(response)),
					MethodTree.ProcessFunction(request.get_ClearClient()), MediaType);
				LogManager.Debug(message);
				if (!TryNextStunServer(request))
				{
					RaiseBindingFailure(request, DirectoryInfo.ProcessFunction(message));
					RaiseBindingFinished(request);
				}
				return;
			}
			string address = StreamQueueConditionAttribute.lastName;
			int port = StreamCollection.ProcessFunction(30896);
			HostCandidate baseCandidate = DirectoryHelperConditionAttribute.ProcessFunction(request);
			ResourceContext xorMappedAddress = QueueInvoker.ProcessFunction(response).boe();
			if (xorMappedAddress != null)
			{
				address = ConnectionProviderConditionAttribute.ProcessFunction(xorMappedAddress);
				port = FileStackConditionAttribute.ProcessFunction(xorMappedAddress);
			}
			else
			{
				EditorStack mappedAddress = QueueInvoker.ProcessFunction(response).bnx();
				if (mappedAddress != null)
				{
					address = CommandResolverConditionAttribute.ProcessFunction(mappedAddress);
					port = ImageConverterConditionAttribute.ProcessFunction(mappedAddress);
				}
			}
			ServerReflexiveCandidate reflexiveCandidate = new ServerReflexiveCandidate(address, port, MenuItemLoader.QuoteSymbol(baseCandidate),
				AssistantListConditionAttribute.ProcessFunction(baseCandidate), MethodEventArgs.QuoteSymbol(baseCandidate),
				baseCandidate, request.get_ClearClient());
			RaiseBindingSuccess(request, reflexiveCandidate);
			RaiseBindingFinished(request);
		}

		public void Bind(MediaStream other)
		{
			RegisterPath(other);
		}

		public void SendData(TemplateProvider message)
		{
			DataComponent.ProcessFunction(message);
		}

		public static int SendError
		{
			get
			{
				return StreamCollection.ProcessFunction(30968);
			}
		}

		public int SendRtp(RtpPacket packet)
		{
			SrtpContext protection = IconScopeConditionAttribute.QuoteSymbol(RtpComponent);
			if (protection == null)
			{
				return StreamCollection.ProcessFunction(31072);
			}
			int packetSequence = packet.SequenceNumber;
			if (packetSequence < StreamCollection.ProcessFunction(30972))
			{
				packet.SequenceNumber = sequenceNumber;
				sequenceNumber = sequenceNumber + StreamCollection.ProcessFunction(30976);
				if (sequenceNumber == StreamCollection.ProcessFunction(30980))
				{
					sequenceNumber = StreamCollection.ProcessFunction(30984);
				}
			}
			long packetSsrc = packet.Ssrc;
			if (packetSsrc == StreamCollection.ProcessFunction(30988))
			{
				packet.Ssrc = ProjectHelperConditionAttribute.QuoteSymbol(this);
			}
			if (firstRtpTimestamp == StreamCollection.ProcessFunction(30992))
			{
				byte payloadType = packet.PayloadType;
				PackageHelper codec = FindCodec(payloadType);
				long timestamp = packet.Timestamp;
				firstRtpTimestamp = timestamp;
				DateTime now = MemoryTable.ProcessFunction();
				firstRtpTime = ConditionManager.ProcessFunction(ref now);
				double clockRate = IconStreamConditionAttribute.ProcessFunction(codec);
				timestampRate = clockRate / StreamCollection.bgm(30996);
			}
			int packetCount = StreamCollection.ProcessFunction(31004);
			byte[] payload = packet.Payload;
			int payloadLength = payload.Length;
			byte[] data = IconScopeConditionAttribute.QuoteSymbol(RtpComponent).ProtectRtp(packet);
			if (data == null)
			{
				return StreamCollection.ProcessFunction(31008);
			}
			int sent = RtpComponent.ProcessFunction(data);
			if (sent == StreamCollection.ProcessFunction(31012))
			{
				return SendError;
			}
			if (sent > StreamCollection.ProcessFunction(31016))
			{
				sent = sent - StreamCollection.ProcessFunction(31020);
				SolutionInvoker suite = XmlFileContextConditionAttribute.QuoteSymbol(IconScopeConditionAttribute.QuoteSymbol(RtpComponent));
				switch ((int)suite - StreamCollection.ProcessFunction(31024))
				{
					case 0:
					case 2:
						sent = sent - StreamCollection.ProcessFunction(31028);
						break;
					case 1:
					case 3:
						sent = sent - StreamCollection.ProcessFunction(31032);
						break;
				}
			}
			bool lockTaken = StreamCollection.ProcessFunction(31036) != 0;
			object lockObject = null;
			try
			{
				lockObject = sendLock;
				ToolbarList.ProcessFunction(lockObject, ref lockTaken);
				long packets = sentPackets + packetCount;
				if (packets >= StreamCollection.bgk(31040))
				{
					packets = packets - StreamCollection.bgk(31048);
				}
				sentPackets = packets;
				long octets = sentOctets + payloadLength;
				if (octets >= StreamCollection.bgk(31056))
				{
					octets = octets - StreamCollection.bgk(31064);
				}
				sentOctets = octets;
			}
			finally
			{
				if (lockTaken)
				{
					TemplateStack.ProcessFunction(lockObject);
				}
			}
			CheckReportInterval();
			return sent;
		}

		public int SendRtcp(RtcpPacket[] packets)
		{
			if (packets.Length > StreamCollection.ProcessFunction(31076))
			{
				bool startsWithReport = packets.Length >= StreamCollection.ProcessFunction(31080) &&
					(DialogScopeActionInfo.ProcessFunction(packets[StreamCollection.ProcessFunction(31084)]) != null ||
					ControlDictionaryActionInfo.ProcessFunction(packets[StreamCollection.ProcessFunction(31088)]) != null);
				if (!startsWithReport)
				{
					SelectionSite report = CreateReport();
					if (report != null)
					{
						List<RtcpPacket> list = IconConverter.ProcessFunction();
						for (int i = StreamCollection.ProcessFunction(31092); i < packets.Length; i += StreamCollection.ProcessFunction(31096))
						{
							PageLoader.ProcessFunction(list, packets[i]);
						}
						PaneResolverConditionAttribute.ProcessFunction(list, StreamCollection.ProcessFunction(31100), report);
						packets = TreeNodeLayout.ProcessFunction(list);
					}
				}
				bool hasDescription = packets.Length >= StreamCollection.ProcessFunction(31104) &&
					DeviceActionInfo.ProcessFunction(packets[StreamCollection.ProcessFunction(31108)]) != null;
				if (!hasDescription)
				{
					RtcpSourceDescriptionPacket sourceDescription = CreateSourceDescription();
					if (sourceDescription != null)
					{
						List<RtcpPacket> list = IconConverter.ProcessFunction();
						for (int i = StreamCollection.ProcessFunction(31112); i < packets.Length; i += StreamCollection.ProcessFunction(31116))
						{
							PageLoader.ProcessFunction(list, packets[i]);
						}
						PaneResolverConditionAttribute.ProcessFunction(list, StreamCollection.ProcessFunction(31120), sourceDescription);
						packets = TreeNodeLayout.ProcessFunction(list);
					}
				}
				for (int i = StreamCollection.ProcessFunction(31124); i < packets.Length; i += StreamCollection.ProcessFunction(31128))
				{
					RtcpPacket packet = packets[i];
					if (DialogScopeActionInfo.ProcessFunction(packet) != null)
					{
						PrepareSenderReport(StoreFactoryActionInfo.ProcessFunction(packet));
					}
					else if (ControlDictionaryActionInfo.ProcessFunction(packet) != null)
					{
						PrepareReceiverReport(ToolboxStackActionInfo.ProcessFunction(packet));
					}
					else if (DeviceActionInfo.ProcessFunction(packet) != null)
					{
						PrepareSourceDescription(ClientListActionInfo.ProcessFunction(packet));
					}
					else if (OutlineSerializerActionInfo.ProcessFunction(packet) != null)
					{
						PrepareTransportFeedback(PackageHelperActionInfo.ProcessFunction(packet));
					}
					else if (ImageCollectionActionInfo.ProcessFunction(packet) != null)
					{
						PrepareBye(ServerOptionsActionInfo.ProcessFunction(packet));
					}
					else if (PaneTableActionInfo.ProcessFunction(packet) != null)
					{
						PrepareFeedbackPacket(DialogHelperActionInfo.ProcessFunction(packet));
					}
				}
				SrtpContext protection = IconScopeConditionAttribute.QuoteSymbol(RtcpComponent);
				if (protection != null)
				{
					byte[] data = protection.ProtectRtcp(packets);
					if (data == null)
					{
						return StreamCollection.ProcessFunction(31132);
					}
					int sent = RtcpComponent.ProcessFunction(data);
					if (sent == StreamCollection.ProcessFunction(31136))
					{
						return SendError;
					}
					if (sent > StreamCollection.ProcessFunction(31140))
					{
						for (int i = StreamCollection.ProcessFunction(31144); i < packets.Length; i += StreamCollection.ProcessFunction(31164))
						{
							sent = sent - StreamCollection.ProcessFunction(31148);
							SolutionInvoker suite = XmlFileContextConditionAttribute.QuoteSymbol(IconScopeConditionAttribute.QuoteSymbol(RtcpComponent));
							if ((int)suite != StreamCollection.ProcessFunction(31152))
							{
								sent = sent - StreamCollection.ProcessFunction(31156);
								sent = sent - StreamCollection.ProcessFunction(31160);
							}
						}
					}
					return sent;
				}
			}
			return StreamCollection.ProcessFunction(31168);
		}

		private void PrepareSenderReport(RtcpSenderReportPacket report)
		{
			DateTime now = MemoryTable.ProcessFunction();
			bool lockTaken = StreamCollection.ProcessFunction(31172) != 0;
			object lockObject = null;
			long packets, octets;
			try
			{
				lockObject = sendLock;
				ToolbarList.ProcessFunction(lockObject, ref lockTaken);
				packets = sentPackets;
				octets = sentOctets;
			}
			finally
			{
				if (lockTaken)
				{
					TemplateStack.ProcessFunction(lockObject);
				}
			}
			ClientListConditionAttribute.QuoteSymbol(report, ProjectHelperConditionAttribute.QuoteSymbol(this));
			if (ProcessLayoutConditionAttribute.QuoteSymbol(report) == StreamCollection.ProcessFunction(31176))
			{
				PackageLayoutConditionAttribute.QuoteSymbol(report, TextFileQueue.ProcessFunction(now));
			}
			if (PackageSetConditionAttribute.QuoteSymbol(report) == StreamCollection.ProcessFunction(31180))
			{
				long rtpTimestamp;
				if (packets != StreamCollection.ProcessFunction(31184))
				{
					long time = ConditionManager.ProcessFunction(ref now);
					rtpTimestamp = (long)((time - firstRtpTime) * timestampRate) + firstRtpTimestamp;
				}
				else
				{
					rtpTimestamp = StreamCollection.ProcessFunction(31188);
				}
				DockingPaneEventArgsConditionAttribute.QuoteSymbol(report, rtpTimestamp);
			}
			if (RegistryLayoutConditionAttribute.QuoteSymbol(report) == StreamCollection.ProcessFunction(31192))
			{
				RegistryResolverConditionAttribute.QuoteSymbol(report, packets);
			}
			if (DatabaseTokenConditionAttribute.QuoteSymbol(report) == StreamCollection.ProcessFunction(31196))
			{
				DatabaseCollectionConditionAttribute.QuoteSymbol(report, octets);
			}
			FillReportBlocks(report);
		}

		private void PrepareReceiverReport(RtcpReceiverReportPacket report)
		{
			ClientListConditionAttribute.QuoteSymbol(report, ProjectHelperConditionAttribute.QuoteSymbol(this));
			FillReportBlocks(report);
		}

		private void FillReportBlocks(SelectionSite report)
		{
			ControlInvoker[] blocks = TemplateSite.QuoteSymbol(report);
			if (blocks == null)
			{
				return;
			}
			for (int i = StreamCollection.ProcessFunction(31200); i < blocks.Length; i += StreamCollection.ProcessFunction(31288))
			{
				ControlInvoker block = blocks[i];
				AspectConverterConditionAttribute.QuoteSymbol(block, remoteSsrc);
				if (highestSequenceNumber > StreamCollection.ProcessFunction(31204))
				{
					long senderTimestamp = StreamCollection.ProcessFunction(31208);
					long senderReceived = StreamCollection.ProcessFunction(31212);
					bool reportLockTaken = StreamCollection.ProcessFunction(31216) != 0;
					object reportLockObject = null;
					try
					{
						reportLockObject = senderReportLock;
						ToolbarList.ProcessFunction(reportLockObject, ref reportLockTaken);
						senderTimestamp = lastSrTimestamp;
						senderReceived = lastSrTime;
					}
					finally
					{
						if (reportLockTaken)
						{
							TemplateStack.ProcessFunction(reportLockObject);
						}
					}

					bool receiveLockTaken = StreamCollection.ProcessFunction(31220) != 0;
					object receiveLockObject = null;
					long highest, expected, received, expectedInterval, receivedInterval, currentJitter;
					try
					{
						receiveLockObject = receiveLock;
						ToolbarList.ProcessFunction(receiveLockObject, ref receiveLockTaken);
						highest = highestSequenceNumber;
						expected = highest - baseSequenceNumber + StreamCollection.ProcessFunction(31224);
						received = receivedPackets;
						expectedInterval = expected - expectedPrior;
						expectedPrior = expected;
						receivedInterval = received - receivedPrior;
						receivedPrior = received;
						currentJitter = (long)jitter;
					}
					finally
					{
						if (receiveLockTaken)
						{
							TemplateStack.ProcessFunction(receiveLockObject);
						}
					}
					int lost = (int)(expected - received);
					int lostInterval = (int)(expectedInterval - receivedInterval);
					short fractionLost = (short)StreamCollection.ProcessFunction(31228);
					if (expectedInterval != StreamCollection.ProcessFunction(31232) && lostInterval > StreamCollection.ProcessFunction(31236))
					{
						fractionLost = (short)((lostInterval << StreamCollection.ProcessFunction(31240)) / expectedInterval);
					}
					int lastSenderReport = PathEditor.QuoteSymbol(PathEditor.QuoteSymbol(senderTimestamp), StreamCollection.ProcessFunction(31244));
					long delay = StreamCollection.ProcessFunction(31248);
					if (senderReceived > StreamCollection.ProcessFunction(31252))
					{
						DateTime now = MemoryTable.ProcessFunction();
						double elapsed = ConditionManager.ProcessFunction(ref now) - senderReceived;
						delay = (long)(elapsed * StreamCollection.bgm(31256));
					}
					if (FormTreeConditionAttribute.QuoteSymbol(block) == StreamCollection.ProcessFunction(31264))
					{
						TreeNodeAttributeConditionAttribute.QuoteSymbol(block, fractionLost);
					}
					if (PluginScopeConditionAttribute.ProcessFunction(block) == StreamCollection.ProcessFunction(31268))
					{
						BitmapDesignerConditionAttribute.QuoteSymbol(block, lost);
					}
					if (PaneDesignerConditionAttribute.ProcessFunction(block) == StreamCollection.ProcessFunction(31272))
					{
						CommandSettingsConditionAttribute.QuoteSymbol(block, highest);
					}
					if (ConfigInvokerConditionAttribute.ProcessFunction(block) == StreamCollection.ProcessFunction(31276))
					{
						AssemblySetConditionAttribute.QuoteSymbol(block, currentJitter);
					}
					if (OutlineEventArgsConditionAttribute.ProcessFunction(block) == StreamCollection.ProcessFunction(31280))
					{
						AspectHelperConditionAttribute.QuoteSymbol(block, lastSenderReport);
					}
					if (DriveStreamConditionAttribute.ProcessFunction(block) == StreamCollection.ProcessFunction(31284))
					{
						DomainConditionAttribute.QuoteSymbol(block, delay);
					}
				}
			}
		}

		private void PrepareFeedbackPacket(RtcpAppPacket packet)
		{
			PartitionServiceConditionAttribute.QuoteSymbol(packet, ProjectHelperConditionAttribute.QuoteSymbol(this));
		}

		private void PrepareSourceDescription(RtcpSourceDescriptionPacket packet)
		{
			ViewOptions[] chunks = RegistryProviderConditionAttribute.QuoteSymbol(packet);
			if (chunks == null)
			{
				return;
			}
			for (int i = StreamCollection.ProcessFunction(31292); i < chunks.Length; i += StreamCollection.ProcessFunction(31304))
			{
				ViewOptions chunk = chunks[i];
				ProcessFactoryConditionAttribute.ProcessFunction(chunk, ProjectHelperConditionAttribute.QuoteSymbol(this));
				AssemblyEditor[] items = ServerOptionsConditionAttribute.ProcessFunction(chunk);
				if (items != null)
				{
					for (int j = StreamCollection.ProcessFunction(31296); j < items.Length; j += StreamCollection.ProcessFunction(31300))
					{
						AssemblyEditor item = items[j];
						if (CommandAttributeConditionAttribute.ProcessFunction(item) == sdesType)
						{
							PackageStackConditionAttribute.ProcessFunction(item, CanonicalName);
						}
					}
				}
			}
		}

		private void PrepareTransportFeedback(TreeNodeToken packet)
		{
			ResourceLayout.QuoteSymbol(packet, ProjectHelperConditionAttribute.QuoteSymbol(this));
			BitmapSerializer.QuoteSymbol(packet, remoteSsrc);
		}

		private void PrepareBye(RtcpByePacket packet)
		{
			long[] sources = ActivatorQueueActionInfo.ProcessFunction(StreamCollection.ProcessFunction(31308));
			sources[StreamCollection.ProcessFunction(31312)] = ProjectHelperConditionAttribute.QuoteSymbol(this);
			FunctionListConditionAttribute.QuoteSymbol(packet, sources);
		}

		private void SendBye(string reason)
		{
			try
			{
				RtcpPacket[] packets = PartitionConverterActionInfo.ProcessFunction(StreamCollection.ProcessFunction(31316));
				packets[StreamCollection.ProcessFunction(31320)] = CreateReport();
				long[] sources = ActivatorQueueActionInfo.ProcessFunction(StreamCollection.ProcessFunction(31328));
				sources[StreamCollection.ProcessFunction(31332)] = ProjectHelperConditionAttribute.QuoteSymbol(this);
				RtcpByePacket bye = new RtcpByePacket(sources);
				StubResolverConditionAttribute.QuoteSymbol(bye, reason);
				packets[StreamCollection.ProcessFunction(31324)] = bye;
				if (SendRtcp(packets) == SendError)
				{
					LogManager.Debug(ToolboxLoader.ProcessFunction(71043));
				}
			}
			catch (Exception ex)
			{
				LogManager.Debug(ToolboxLoader.ProcessFunction(71130), ex);
			}
		}

		private void CheckReportInterval()
		{
			if (lastReportTime == StreamCollection.ProcessFunction(31336))
			{
				DateTime start = MemoryTable.ProcessFunction();
				lastReportTime = ConditionManager.ProcessFunction(ref start);
				return;
			}
			DateTime current = MemoryTable.ProcessFunction();
			long now = ConditionManager.ProcessFunction(ref current);
			if (now - lastReportTime > reportInterval)
			{
				bool send = (byte)StreamCollection.ProcessFunction(31340) != 0;
				bool lockTaken = StreamCollection.ProcessFunction(31344) != 0;
				object lockObject = null;
				try
				{
					lockObject = reportLock;
					ToolbarList.ProcessFunction(lockObject, ref lockTaken);
					if (now - lastReportTime > reportInterval)
					{
						send = (byte)StreamCollection.ProcessFunction(31348) != 0;
						lastReportTime = now;
					}
				}
				finally
				{
					if (lockTaken)
					{
						TemplateStack.ProcessFunction(lockObject);
					}
				}
				if (send)
				{
					SendReport();
				}
			}
		}

		private void SendReport()
		{
			try
			{
				if (!DeploymentTreeConditionAttribute.ProcessFunction(this))
				{
					RtcpPacket[] packets = PartitionConverterActionInfo.ProcessFunction(StreamCollection.ProcessFunction(31352));
					packets[StreamCollection.ProcessFunction(31356)] = CreateReport();
					if (SendRtcp(packets) == SendError)
					{
						LogManager.Debug(ToolboxLoader.ProcessFunction(71187));
					}
				}
			}
			catch (Exception ex)
			{
				LogManager.Debug(ToolboxLoader.ProcessFunction(71272), ex);
			}
		}

		private SelectionSite CreateReport()
		{
			SelectionSite report;
			if ((int)ConditionTableConditionAttribute.QuoteSymbol(this) == StreamCollection.ProcessFunction(31360))
			{
				LogManager.Debug(ToolboxLoader.ProcessFunction(71327));
				report = new RtcpReceiverReportPacket();
			}
			else
			{
				LogManager.Debug(ToolboxLoader.ProcessFunction(71392));
				report = new RtcpSenderReportPacket();
			}
			if (highestSequenceNumber > StreamCollection.ProcessFunction(31364))
			{
				ControlInvoker[] blocks = AddinSetActionInfo.ProcessFunction(StreamCollection.ProcessFunction(31368));
				blocks[StreamCollection.ProcessFunction(31372)] = new ControlInvoker();
				CommandInfo.QuoteSymbol(report, blocks);
			}
			return report;
		}

		private RtcpSourceDescriptionPacket CreateSourceDescription()
		{
			RtcpSourceDescriptionPacket packet = new RtcpSourceDescriptionPacket();
			ViewOptions[] chunks = ActivatorEventArgsActionInfo.ProcessFunction(StreamCollection.ProcessFunction(31376));
			ViewOptions chunk = new ViewOptions();
			ProcessFactoryConditionAttribute.ProcessFunction(chunk, ProjectHelperConditionAttribute.QuoteSymbol(this));
			AssemblyEditor[] items = CommandAttributeActionInfo.ProcessFunction(StreamCollection.ProcessFunction(31384));
			AssemblyEditor item = new AssemblyEditor();
			ToolboxStackConditionAttribute.ProcessFunction(item, sdesType);
			PackageStackConditionAttribute.ProcessFunction(item, CanonicalName);
			items[StreamCollection.ProcessFunction(31388)] = item;
			AssemblyResolverConditionAttribute.ProcessFunction(chunk, items);
			chunks[StreamCollection.ProcessFunction(31380)] = chunk;
			AspectScopeConditionAttribute.QuoteSymbol(packet, chunks);
			return packet;
		}

		internal void RaiseDeadStream()
		{
			AddinTreeConditionAttribute.ProcessFunction(DomainTokenConditionAttribute.ProcessFunction(this), this);
		}

		internal void RaiseRelayFailure()
		{
			AddinTreeConditionAttribute.ProcessFunction(OutlineProviderConditionAttribute.ProcessFunction(this), this);
		}

		private void HandleStunRequest(StunMessage request, IceCandidate candidate, TransportAddress remoteAddress, bool useCandidate)
		{
			ComponentEditor username = request.bod();
			if (username == null)
			{
				if (LogManager.IsDebugEnabled)
				{
					string[] args = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(31392));
					args[StreamCollection.ProcessFunction(31396)] = MethodTree.ProcessFunction(remoteAddress);
					args[StreamCollection.ProcessFunction(31400)] = RemoteIceUser;
					LogManager.Debug(ToolboxLoader.ProcessFunction(71453), args);
				}
				return;
			}
			string expectedUsername = PathManager.ProcessFunction(ToolboxLoader.ProcessFunction(9760), IceUser, RemoteIceUser);
			if (ClientConverter.ProcessFunction(username.get_QuoteSymbol(), expectedUsername))
			{
				if (LogManager.IsDebugEnabled)
				{
					string[] args = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(31404));
					args[StreamCollection.ProcessFunction(31408)] = MethodTree.ProcessFunction(remoteAddress);
					args[StreamCollection.ProcessFunction(31412)] = RemoteIceUser;
					LogManager.Debug(ToolboxLoader.ProcessFunction(71544), args);
				}
				return;
			}
			RegistryStack integrity = request.bny();
			if (!integrity.Verify(PageInvoker.QuoteSymbol(IcePassword)))
			{
				if (LogManager.IsDebugEnabled)
				{
					string[] args = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(31416));
					args[StreamCollection.ProcessFunction(31420)] = MethodTree.ProcessFunction(remoteAddress);
					LogManager.Debug(ToolboxLoader.ProcessFunction(71653), args);
				}
				return;
			}
			BindingResponse response = new BindingResponse(DialogOptions.ProcessFunction(request), StreamCollection.ProcessFunction(31424) != 0);
			response.ProcessFunction(new ResourceContext(Addin.ProcessFunction(remoteAddress), ToolboxType.ProcessFunction(remoteAddress), DialogOptions.ProcessFunction(request)));
			response.ProcessFunction(new RegistryStack(PageInvoker.QuoteSymbol(IcePassword)));
			response.ProcessFunction(new LineOptions());
			TransportAddress relayAddress = ImageServiceActionInfo.lastName;
			if (SelectionLoaderActionInfo.ProcessFunction(candidate) != null)
			{
				relayAddress = PathHelperConditionAttribute.ProcessFunction(OutlineActionInfo.ProcessFunction(candidate));
			}
			StunTransactionBroker socket = ActivatorListConditionAttribute.ProcessFunction(BitmapContextActionInfo.ProcessFunction(candidate));
			ActivityHelper outgoing = new ActivityHelper(response, remoteAddress);
			PartitionTableConditionAttribute.ProcessFunction(outgoing, relayAddress);
			socket.SendResponse(outgoing);
			DatabaseScope.ProcessFunction(SelectionInfoConditionAttribute.ProcessFunction(this), request, candidate, remoteAddress, useCandidate);
		}

		private void HandleSctpMessage(DiskLayout message, int streamId)
		{
			FunctionAttributeConditionAttribute.ProcessFunction(DialogStreamConditionAttribute.ProcessFunction(this), message, streamId, this);
		}

		public void HandleRtpPacket(RtpPacket packet, IceCandidate candidate, TransportAddress remoteAddress)
		{
			int packetSequence = packet.SequenceNumber;
			long extendedSequence = ExtendSequenceNumber(packetSequence);
			byte payloadType = packet.PayloadType;
			PackageHelper codec = FindCodec(payloadType);
			if (codec == null)
			{
				return;
			}
			bool lockTaken = StreamCollection.ProcessFunction(31428) != 0;
			object lockObject = null;
			try
			{
				lockObject = receiveLock;
				ToolbarList.ProcessFunction(lockObject, ref lockTaken);
				DateTime current = MemoryTable.ProcessFunction();
				long now = ConditionManager.ProcessFunction(ref current);
				if (remoteSsrc == StreamCollection.ProcessFunction(31432))
				{
					remoteSsrc = packet.Ssrc;
					long firstTimestamp = packet.Timestamp;
					referenceTimestamp = firstTimestamp;
					referenceTime = now;
					baseSequenceNumber = extendedSequence;
					highestSequenceNumber = extendedSequence;
					double clockRate = IconStreamConditionAttribute.ProcessFunction(codec);
					clockScale = clockRate / StreamCollection.bgm(31436);
				}
				long timestamp = packet.Timestamp;
				referenceTimestamp = AspectResolver.QuoteSymbol(timestamp, referenceTimestamp);
				referenceTime = AspectResolver.QuoteSymbol(now, referenceTime);
				baseSequenceNumber = AspectResolver.QuoteSymbol(extendedSequence, baseSequenceNumber);
				highestSequenceNumber = AspectResolver.ProcessFunction(extendedSequence, highestSequenceNumber);
				receivedPackets = receivedPackets + StreamCollection.ProcessFunction(31444);
				long arrival = (long)((now - referenceTime) * clockScale) + referenceTimestamp;
				long transit = arrival - timestamp;
				long difference = transit - lastTransit;
				lastTransit = transit;
				if (difference < StreamCollection.ProcessFunction(31448))
				{
					difference = -difference;
				}
				jitter = jitter + (difference - jitter) / StreamCollection.bgm(31452);
			}
			finally
			{
				if (lockTaken)
				{
					TemplateStack.ProcessFunction(lockObject);
				}
			}
			MenuServiceConditionAttribute.ProcessFunction(RegistrySetConditionAttribute.ProcessFunction(this), packet, candidate, remoteAddress, codec, this);
			CheckReportInterval();
		}

		private void HandleRtcpPackets(RtcpPacket[] packets, IceCandidate candidate, TransportAddress remoteAddress)
		{
			for (int i = StreamCollection.ProcessFunction(31460); i < packets.Length; i += StreamCollection.ProcessFunction(31468))
			{
				RtcpPacket packet = packets[i];
				if (ImageCollectionActionInfo.ProcessFunction(packet) != null)
				{
					RtcpByePacket bye = ServerOptionsActionInfo.ProcessFunction(packet);
					LogManager.Debug(ToolboxLoader.ProcessFunction(71770));
					string reason = XmlFileProviderConditionAttribute.QuoteSymbol(bye) ?? ToolboxLoader.ProcessFunction(71770);
					HandlePeerClose(reason);
				}
				else if (DialogScopeActionInfo.ProcessFunction(packet) != null)
				{
					RtcpSenderReportPacket report = StoreFactoryActionInfo.ProcessFunction(packet);
					LogManager.Debug(ToolboxLoader.ProcessFunction(71815));
					bool lockTaken = StreamCollection.ProcessFunction(31464) != 0;
					object lockObject = null;
					try
					{
						lockObject = senderReportLock;
						ToolbarList.ProcessFunction(lockObject, ref lockTaken);
						lastSrTimestamp = ProcessLayoutConditionAttribute.QuoteSymbol(report);
						DateTime now = MemoryTable.ProcessFunction();
						lastSrTime = ConditionManager.ProcessFunction(ref now);
					}
					finally
					{
						if (lockTaken)
						{
							TemplateStack.ProcessFunction(lockObject);
						}
					}
				}
				else if (ControlDictionaryActionInfo.ProcessFunction(packet) != null)
				{
					LogManager.Debug(ToolboxLoader.ProcessFunction(71872));
				}
				else if (PaneTableActionInfo.ProcessFunction(packet) != null)
				{
					LogManager.Debug(ToolboxLoader.ProcessFunction(71933));
				}
				else if (DeviceActionInfo.ProcessFunction(packet) != null)
				{
					LogManager.Debug(ToolboxLoader.ProcessFunction(72020));
				}
				else if (AssemblyResolverActionInfo.ProcessFunction(packet) != null)
				{
					LogManager.Debug(ToolboxLoader.ProcessFunction(72087));
				}
				else if (DomainTypeActionInfo.ProcessFunction(packet) != null)
				{
					LogManager.Debug(ToolboxLoader.ProcessFunction(72158));
				}
				else if (PageSettingsActionInfo.ProcessFunction(packet) != null)
				{
					LogManager.Debug(ToolboxLoader.ProcessFunction(72235));
				}
				else if (QueueActionInfo.ProcessFunction(packet) != null)
				{
					LogManager.Debug(ToolboxLoader.ProcessFunction(72308));
				}
				else if (ProcessFactoryActionInfo.ProcessFunction(packet) != null)
				{
					LogManager.Debug(ToolboxLoader.ProcessFunction(72415));
				}
			}
			PcitureOptionsConditionAttribute.ProcessFunction(IconSerializerConditionAttribute.ProcessFunction(this), packets, candidate, remoteAddress, this);
		}

		private PackageHelper FindCodec(byte payloadType)
		{
			PackageHelper[] codecs = Codecs;
			for (int i = StreamCollection.ProcessFunction(31472); i < codecs.Length; i += StreamCollection.ProcessFunction(31476))
			{
				PackageHelper codec = codecs[i];
				if (PaneProviderConditionAttribute.ProcessFunction(codec) == payloadType)
				{
					return codec;
				}
			}
			return null;
		}

		private long ExtendSequenceNumber(int sequence)
		{
			if (lastSequenceNumber == StreamCollection.ProcessFunction(31480))
			{
				lastSequenceNumber = sequence;
				return sequence;
			}
			long cycles;
			if (lastSequenceNumber < StreamCollection.ProcessFunction(31484))
			{
				if (sequence - lastSequenceNumber > StreamCollection.ProcessFunction(31488))
				{
					cycles = (sequenceCycles - StreamCollection.ProcessFunction(31492)) % StreamCollection.bgk(31496);
				}
				else
				{
					cycles = sequenceCycles;
					lastSequenceNumber = AspectResolver.ProcessFunction(lastSequenceNumber, (long)sequence);
				}
			}
			else if (lastSequenceNumber - StreamCollection.ProcessFunction(31504) > sequence)
			{
				cycles = (sequenceCycles + StreamCollection.ProcessFunction(31508)) % StreamCollection.bgk(31512);
				lastSequenceNumber = sequence;
				sequenceCycles = cycles;
			}
			else
			{
				cycles = sequenceCycles;
				lastSequenceNumber = AspectResolver.ProcessFunction(lastSequenceNumber, (long)sequence);
			}
			return StreamCollection.ProcessFunction(31520) * cycles + sequence;
		}

		public void Shutdown(string reason, bool immediately, AspectInvoker callback)
		{
			if ((int)Transport == StreamCollection.ProcessFunction(31524))
			{
				SendBye(reason);
			}
			IceComponent[] all = StoreEventArgsConditionAttribute.QuoteSymbol(this);
			pendingStops = all.Length;
			for (int i = StreamCollection.ProcessFunction(31528); i < all.Length; i += StreamCollection.ProcessFunction(31532))
			{
				all[i].ProcessFunction(reason, immediately, new AspectInvoker(new Callback<object>(HandleComponentStopped), callback));
			}
		}

		private void HandleComponentStopped(object state)
		{
			bool lockTaken = StreamCollection.ProcessFunction(31536) != 0;
			object lockObject = null;
			try
			{
				lockObject = stopLock;
				ToolbarList.ProcessFunction(lockObject, ref lockTaken);
				pendingStops = pendingStops - StreamCollection.ProcessFunction(31540);
				if (pendingStops > StreamCollection.ProcessFunction(31544))
				{
					return;
				}
			}
			finally
			{
				if (lockTaken)
				{
					TemplateStack.ProcessFunction(lockObject);
				}
			}
			if (state != null)
			{
				ComponentLayoutActionInfo.ProcessFunction(state).ProcessFunction();
			}
		}

		private void HandleLocalCandidate(IceCandidate candidate)
		{
			DatabaseService.ProcessFunction(OptionsQueueConditionAttribute.ProcessFunction(this), candidate);
		}

		private void HandlePeerClose(string reason)
		{
			DiskService.ProcessFunction(NodeContextConditionAttribute.ProcessFunction(this), reason);
		}

		private void RaiseAllocateFailure(QueueTable request, Exception error)
		{
			Callback<OptionsInvoker> handler = ActivityConditionAttribute.ProcessFunction(request);
			if (handler != null)
			{
				OptionsInvoker args = new OptionsInvoker();
				PluginEditorConditionAttribute.ProcessFunction(args, request.get_ClearClient());
				MethodTableConditionAttribute.ProcessFunction(args, NetworkTreeConditionAttribute.ProcessFunction(request));
				GroupLayoutConditionAttribute.ProcessFunction(args, request.get_ClearClientString());
				ActivityDictionaryConditionAttribute.ProcessFunction(args, request.get_ProcessPciture());
				PackageEditorConditionAttribute.ProcessFunction(args, request.get_RegisterPath());
				PackageSite.ProcessFunction(args, DeviceContext.ProcessFunction(request));
				MethodResolverConditionAttribute.ProcessFunction(args, this);
				BookmarkDictionaryConditionAttribute.ProcessFunction(args, error);
				StubScopeConditionAttribute.ProcessFunction(handler, args);
			}
		}

		private void RaiseAllocateSuccess(QueueTable request, ServerReflexiveCandidate serverReflexiveCandidate, RelayedCandidate relayedCandidate)
		{
			Callback<PaneLoader> handler = AspectCollectionConditionAttribute.ProcessFunction(request);
			if (handler != null)
			{
				PaneLoader args = new PaneLoader();
				ViewLayoutConditionAttribute.ProcessFunction(args, request.get_ClearClient());
				IconInvokerConditionAttribute.ProcessFunction(args, NetworkTreeConditionAttribute.ProcessFunction(request));
				ConditionCollectionConditionAttribute.ProcessFunction(args, request.get_ClearClientString());
				ClientSetConditionAttribute.ProcessFunction(args, request.get_ProcessPciture());
				ToolboxDictionaryConditionAttribute.ProcessFunction(args, request.get_RegisterPath());
				PackageSite.ProcessFunction(args, DeviceContext.ProcessFunction(request));
				MethodResolverConditionAttribute.ProcessFunction(args, this);
				OutlineDictionaryConditionAttribute.ProcessFunction(args, serverReflexiveCandidate);
				SolutionConverterConditionAttribute.ProcessFunction(args, relayedCandidate);
				PathStackConditionAttribute.ProcessFunction(handler, args);
			}
		}

		private void RaiseAllocateFinished(QueueTable request)
		{
			Callback<NetworkStream> handler = DeploymentAttributeConditionAttribute.ProcessFunction(request);
			if (handler != null)
			{
				NetworkStream args = new NetworkStream();
				WindowSettingsConditionAttribute.ProcessFunction(args, request.get_ClearClient());
				MenuItemSiteConditionAttribute.ProcessFunction(args, NetworkTreeConditionAttribute.ProcessFunction(request));
				AddinConverterConditionAttribute.ProcessFunction(args, request.get_ClearClientString());
				PartitionEventArgsConditionAttribute.ProcessFunction(args, request.get_ProcessPciture());
				ActionHelperConditionAttribute.ProcessFunction(args, request.get_RegisterPath());
				PackageSite.ProcessFunction(args, DeviceContext.ProcessFunction(request));
				MethodResolverConditionAttribute.ProcessFunction(args, this);
				AssistantTreeConditionAttribute.ProcessFunction(handler, args);
			}
		}

		private void RaiseBindingFailure(StreamDesigner request, Exception error)
		{
			Callback<FormResolver> handler = ControlListConditionAttribute.ProcessFunction(request);
			if (handler != null)
			{
				FormResolver args = new FormResolver();
				OutlineLayoutConditionAttribute.ProcessFunction(args, request.get_ClearClient());
				DeviceQueueConditionAttribute.ProcessFunction(args, DirectoryHelperConditionAttribute.ProcessFunction(request));
				PackageSite.ProcessFunction(args, DeviceContext.ProcessFunction(request));
				MethodResolverConditionAttribute.ProcessFunction(args, this);
				DockingPaneInvokerConditionAttribute.ProcessFunction(args, error);
				ComponentOptionsConditionAttribute.ProcessFunction(handler, args);
			}
		}

		private void RaiseBindingSuccess(StreamDesigner request, ServerReflexiveCandidate reflexiveCandidate)
		{
			Callback<BitmapList> handler = QueueHelperConditionAttribute.ProcessFunction(request);
			if (handler != null)
			{
				BitmapList args = new BitmapList();
				SymbolTableConditionAttribute.ProcessFunction(args, request.get_ClearClient());
				MemoryLoaderConditionAttribute.ProcessFunction(args, DirectoryHelperConditionAttribute.ProcessFunction(request));
				PackageSite.ProcessFunction(args, DeviceContext.ProcessFunction(request));
				MethodResolverConditionAttribute.ProcessFunction(args, this);
				ComponentHelperConditionAttribute.ProcessFunction(args, reflexiveCandidate);
				StubEventArgsConditionAttribute.ProcessFunction(handler, args);
			}
		}

		private void RaiseBindingFinished(StreamDesigner request)
		{
			Callback<DiskAttribute> handler = StoreEditorConditionAttribute.ProcessFunction(request);
			if (handler != null)
			{
				DiskAttribute args = new DiskAttribute();
				DialogConditionAttribute.ProcessFunction(args, request.get_ClearClient());
				RegistryCollectionConditionAttribute.ProcessFunction(args, DirectoryHelperConditionAttribute.ProcessFunction(request));
				PackageSite.ProcessFunction(args, DeviceContext.ProcessFunction(request));
				MethodResolverConditionAttribute.ProcessFunction(args, this);
				TextFileDesignerConditionAttribute.ProcessFunction(handler, args);
			}
		}

		public bool OfferDtls
		{
			get
			{
				return offerDtls;
			}
			private set
			{
				offerDtls = value;
			}
		}

		public ComponentDictionary FingerprintAttribute
		{
			get
			{
				if (FingerprintAlgorithm != null && Fingerprint != null)
				{
					return new ComponentDictionary(FingerprintAlgorithm, Fingerprint);
				}
				return null;
			}
		}

		/// <summary>
		/// Maximum number of queued packets, carried over from the stream settings.
		/// </summary>
		internal int lastName;

		/// <summary>
		/// Binds this stream to another one by sharing its components, so both send and receive over
		/// the same transport.
		/// </summary>
		private void RegisterPath(MediaStream other)
		{
			Components = other.Components;
		}

		/// <summary>
		/// An allocate request failed (timeout or send error): the next relay server is tried, and only
		/// when none is left are failure and completion raised.
		/// </summary>
		private void ClearClient(ActivitySerializer failure)
		{
			QueueTable request = DatabaseCollectionActionInfo.ProcessFunction(failure.ClearClient(relayKey));
			failure.bgj(relayKey);
			if (!TryNextRelayServer(request))
			{
				RaiseAllocateFailure(request, failure.Exception);
				RaiseAllocateFinished(request);
			}
		}

		/// <summary>
		/// A binding request failed (timeout or send error): the next STUN server is tried, and only
		/// when none is left are failure and completion raised.
		/// </summary>
		private void RegisterPath(ActivitySerializer failure)
		{
			StreamDesigner request = VectorAttributeActionInfo.ProcessFunction(failure.ClearClient(stunKey));
			failure.bgj(stunKey);
			if (!TryNextStunServer(request))
			{
				RaiseBindingFailure(request, failure.Exception);
				RaiseBindingFinished(request);
			}
		}
	}
}
