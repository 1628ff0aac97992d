/*
 * Holds what every candidate shares beyond its TransportAddress: component id, media type and
 * stream index, role values, username and password, and lookup and handler delegates.
 * CreateCandidateAttribute and FromCandidateAttribute test the same DialogHelper type getters. The
 * related address and port that one writes are what the other turns back into a base or relay
 * address. Foundation, Key and ToString format the current field values on each call, and
 * Foundation also depends on the abstract GetServerAddress. TcpHostCandidate calls the static
 * ComputePriority whenever its local preference changes.
 */
using System;

namespace Jalrora.Core
{
	internal abstract class IceCandidate : TransportAddress
	{
		/// <summary>
		/// Returns exactly what CreateCandidateLine returns, so each call builds a fresh
		/// BuilderCollection and recomputes the candidate attribute.
		/// </summary>
		public BuilderCollection bnl()
		{
		    return CreateCandidateLine();
		}
		private int componentId;
		private string sdpMediaType;
		private int mediaStreamIndex;
		private AssemblyResolver role;
		private string cname;
		private string username;
		private string password;
		private long tieBreaker;
		private bool disableKeepAliveThread;
		private bool closing;
		/// <summary>
		/// The lookup and handler fields are written only through their internal setters, so each
		/// stays null until code in the assembly assigns it. TcpHostCandidate fetches handlers of
		/// these delegate types through helpers when it sends or receives.
		/// </summary>
		private MemoryToken<string, int, IceCandidate> findMatchingLocalCandidate;
		private ControlContext<CandidatePair, CandidatePair> findMatchingCandidatePair;
		private Callback<CandidatePair> onValidPairFound;
		private MenuConverter onNominatedPairFound;
		private Callback<CandidatePair> onRelayFailure;
		private Callback<NetworkCollection> onSendRequest;
		private Callback<ActivityHelper> onSendResponse;
		/// <summary>
		/// The outgoing data handler takes the bytes with local and remote end points, in the order
		/// TcpHostCandidate.SendData passes them. The incoming onData handler takes the receiving
		/// candidate in place of the local end point.
		/// </summary>
		private BookmarkSet<byte[], TransportAddress, TransportAddress> onSendData;
		/// <summary>
		/// This is the only incoming handler with a bool parameter, which TcpHostCandidate fills
		/// with its relayed flag; onStunResponse and onData get no such flag.
		/// </summary>
		private NodeAttribute<StunMessage, IceCandidate, TransportAddress, bool> onStunRequest;
		private BookmarkSet<StunMessage, IceCandidate, TransportAddress> onStunResponse;
		private BookmarkSet<byte[], IceCandidate, TransportAddress> onData;
		private Callback<IceCandidate> onLearnedCandidate;
		private string baseCandidateIPAddress;
		private int baseCandidatePort;
		private string baseCandidateString;
		/// <summary>
		/// Defaults to 0. TcpHostCandidate rewrites it through ComputePriority each time its
		/// LocalPreference is set, and FromCandidateAttribute hands a priority read from the
		/// attribute to a helper together with the new candidate.
		/// </summary>
		private long priority;

		/// <summary>
		/// Null means there is no server address: Foundation then formats fixed text in its place,
		/// and TcpHostCandidate returns null for every instance.
		/// </summary>
		public abstract TransportAddress GetServerAddress();

		/// <summary>
		/// Component, media type and stream index are written through helper calls; they are fixed once
		/// construction ends.
		/// </summary>
		public IceCandidate(string ipAddress, int port, int componentId, string sdpMediaType, int mediaStreamIndex)
			:base(ipAddress, port)
		{
			// These calls run after the TransportAddress base constructor, so the address and port
			// arguments have already been handed on when the helpers receive this candidate.
			ToolboxLayout.ProcessFunction(this, componentId);
			Directory.ProcessFunction(this, sdpMediaType);
			DirectoryList.ProcessFunction(this, mediaStreamIndex);
		}

		internal int ComponentId
		{
			get
			{
				return this.componentId;
			}
			set
			{
				this.componentId = value;
			}
		}

		internal string SdpMediaType
		{
			get
			{
				return this.sdpMediaType;
			}
			set
			{
				this.sdpMediaType = value;
			}
		}

		internal int MediaStreamIndex
		{
			get
			{
				return this.mediaStreamIndex;
			}
			set
			{
				this.mediaStreamIndex = value;
			}
		}

		internal AssemblyResolver Role
		{
			get
			{
				return this.role;
			}
			set
			{
				this.role = value;
			}
		}

		internal string Cname
		{
			get
			{
				return this.cname;
			}
			set
			{
				this.cname = value;
			}
		}

		internal string Username
		{
			get
			{
				return this.username;
			}
			set
			{
				this.username = value;
			}
		}

		internal string Password
		{
			get
			{
				return this.password;
			}
			set
			{
				this.password = value;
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
			}
		}

		internal bool DisableKeepAliveThread
		{
			get
			{
				return this.disableKeepAliveThread;
			}
			set
			{
				this.disableKeepAliveThread = value;
			}
		}

		/// <summary>
		/// Whether the agent this candidate belongs to is in the controlling role.
		/// </summary>
		internal bool IsControlling { get; set; }

		internal bool Closing
		{
			get
			{
				return this.closing;
			}
			set
			{
				this.closing = value;
			}
		}

		internal MemoryToken<string, int, IceCandidate> FindMatchingLocalCandidate
		{
			get
			{
				return this.findMatchingLocalCandidate;
			}
			set
			{
				this.findMatchingLocalCandidate = value;
			}
		}

		internal ControlContext<CandidatePair, CandidatePair> FindMatchingCandidatePair
		{
			get
			{
				return this.findMatchingCandidatePair;
			}
			set
			{
				this.findMatchingCandidatePair = value;
			}
		}

		internal Callback<CandidatePair> OnValidPairFound
		{
			get
			{
				return this.onValidPairFound;
			}
			set
			{
				this.onValidPairFound = value;
			}
		}

		internal MenuConverter OnNominatedPairFound
		{
			get
			{
				return this.onNominatedPairFound;
			}
			set
			{
				this.onNominatedPairFound = value;
			}
		}

		internal Callback<CandidatePair> OnRelayFailure
		{
			get
			{
				return this.onRelayFailure;
			}
			set
			{
				this.onRelayFailure = value;
			}
		}

		internal Callback<NetworkCollection> OnSendRequest
		{
			get
			{
				return this.onSendRequest;
			}
			set
			{
				this.onSendRequest = value;
			}
		}

		internal Callback<ActivityHelper> OnSendResponse
		{
			get
			{
				return this.onSendResponse;
			}
			set
			{
				this.onSendResponse = value;
			}
		}

		internal BookmarkSet<byte[], TransportAddress, TransportAddress> OnSendData
		{
			get
			{
				return this.onSendData;
			}
			set
			{
				this.onSendData = value;
			}
		}

		internal NodeAttribute<StunMessage, IceCandidate, TransportAddress, bool> OnSTUNRequest
		{
			get
			{
				return this.onStunRequest;
			}
			set
			{
				this.onStunRequest = value;
			}
		}

		internal BookmarkSet<StunMessage, IceCandidate, TransportAddress> OnSTUNResponse
		{
			get
			{
				return this.onStunResponse;
			}
			set
			{
				this.onStunResponse = value;
			}
		}

		internal BookmarkSet<byte[], IceCandidate, TransportAddress> OnData
		{
			get
			{
				return this.onData;
			}
			set
			{
				this.onData = value;
			}
		}

		internal Callback<IceCandidate> OnLearnedCandidate
		{
			get
			{
				return this.onLearnedCandidate;
			}
			set
			{
				this.onLearnedCandidate = value;
			}
		}

		public string BaseCandidateIPAddress
		{
			get
			{
				return this.baseCandidateIPAddress;
			}
			internal set
			{
				this.baseCandidateIPAddress = value;
			}
		}

		public int BaseCandidatePort
		{
			get
			{
				return this.baseCandidatePort;
			}
			internal set
			{
				this.baseCandidatePort = value;
			}
		}

		public string BaseCandidateString
		{
			get
			{
				return this.baseCandidateString;
			}
			internal set
			{
				this.baseCandidateString = value;
			}
		}

		public void SetBaseCandidate(IceCandidate baseCandidate)
		{
			// A null baseCandidate leaves this candidate untouched. Otherwise one helper reads
			// each of three values from baseCandidate and a paired helper writes it to this
			// candidate; TcpHostCandidate passes itself, so its copies come from its own values.
			if (baseCandidate != null)
			{
				StreamScope.ProcessFunction(this, Addin.ProcessFunction(baseCandidate));
				ProcessTable.ProcessFunction(this, ToolboxType.ProcessFunction(baseCandidate));
				ActionSite.ProcessFunction(this, MethodTree.ProcessFunction(baseCandidate));
			}
		}

		public long Priority
		{
			get
			{
				return this.priority;
			}
			set
			{
				this.priority = value;
			}
		}

		public string Foundation
		{
			get
			{
				// Only the candidate type, the base address value and the server address feed the
				// text, so port, component id and priority never change the foundation. A null
				// server, which every TcpHostCandidate gives, becomes a fixed string.
				TransportAddress serverAddress = GetServerAddress();
				string format = ToolboxLoader.ProcessFunction(23937);
				string candidateType = DialogHelper.ProcessFunction(this);
				string baseAddress = EditorDesigner.ProcessFunction(this);
				string serverText;
				if (serverAddress == null)
				{
					serverText = ToolboxLoader.ProcessFunction(23960);
				}
				else
				{
					serverText = MethodTree.ProcessFunction(serverAddress);
				}
				string text = WindowProvider.ProcessFunction(format, candidateType, baseAddress, serverText);
				// The formatted text is turned into bytes, and PathEditor.bjn makes the returned
				// string from them. Nothing is cached, so a change of type or server shows on the
				// next read.
				byte[] data = CryptoHelper.ProcessFunction(text);
				return PathEditor.bjn(data);
			}
		}

		public string Key
		{
			get
			{
				// Unlike Foundation, the key includes the port and transport, so two candidates on
				// one address with different ports get different keys.
				string format = ToolboxLoader.ProcessFunction(23963);
				string address = Addin.QuoteSymbol(this);
				int port = ToolboxType.QuoteSymbol(this);
				// The port sits in a local because StreamConverter takes it by ref, and a property
				// or method result cannot be passed by ref.
				string portText = StreamConverter.ProcessFunction(ref port);
				string transport = FileTable.ProcessFunction(this);
				return WindowProvider.ProcessFunction(format, address, portText, transport);
			}
		}

		public void RaiseLearnedCandidate(IceCandidate candidate)
		{
			// The argument is the learned candidate, not necessarily this one. The fetched handler
			// has OnLearnedCandidate's delegate type, and DatabaseService receives both the
			// handler and the candidate.
			Callback<IceCandidate> handler = DirectoryToken.ProcessFunction(this);
			DatabaseService.ProcessFunction(handler, candidate);
		}

		public override string ToString()
		{
			string typeText = StreamQueueConditionAttribute.lastName;
			// Any exception while reading or mapping the type is caught, so ToString still returns
			// text, with a fixed fallback string in place of the type. The initial value is
			// overwritten on both paths.
			try
			{
				typeText = DialogHelper.ProcessFunction(this);
				// Two type values are swapped for other display text, each tested with its own
				// comparison helper; any other type is shown as returned.
				if (StubLayout.ProcessFunction(typeText, ToolboxLoader.ProcessFunction(23996)))
				{
					typeText = ToolboxLoader.ProcessFunction(24005);
				}
				else if (ClientConverter.ProcessFunction(typeText, ToolboxLoader.ProcessFunction(24020)))
				{
					typeText = ToolboxLoader.ProcessFunction(24031);
				}
			}
			catch (Exception)
			{
				typeText = ToolboxLoader.ProcessFunction(7192);
			}
			string format = ToolboxLoader.ProcessFunction(24044);
			string address = Addin.QuoteSymbol(this);
			int port = ToolboxType.QuoteSymbol(this);
			string portText = StreamConverter.ProcessFunction(ref port);
			return WindowProvider.ProcessFunction(format, address, portText, typeText);
		}

		public static long ComputePriority(byte typePreference, int localPreference, int componentId)
		{
			// An out-of-range type preference or component id throws the exception DirectoryInfo
			// builds, before any arithmetic is done. localPreference has no check, so any int
			// reaches the sum.
			if (typePreference > StreamCollection.ProcessFunction(11520) || typePreference < StreamCollection.ProcessFunction(11524))
			{
				throw DirectoryInfo.ProcessFunction(ToolboxLoader.ProcessFunction(24071));
			}
			if (componentId < StreamCollection.ProcessFunction(11528) || componentId > StreamCollection.ProcessFunction(11532))
			{
				throw DirectoryInfo.ProcessFunction(ToolboxLoader.ProcessFunction(24188));
			}
			// The result is a weighted sum of the two preferences plus a term that falls as
			// componentId rises, so with equal preferences a higher component id gives a lower
			// priority. A sum below a fixed floor is not returned; a fixed value is returned
			// instead.
			long priority = StreamCollection.ProcessFunction(11536) * typePreference + StreamCollection.ProcessFunction(11540) * localPreference + (StreamCollection.ProcessFunction(11544) - componentId);
			if (priority >= StreamCollection.ProcessFunction(11548))
			{
				return priority;
			}
			return StreamCollection.ProcessFunction(11552);
		}

		public CandidateAttribute ToCandidateAttribute()
		{
			return CreateCandidateAttribute(this);
		}

		public static CandidateAttribute CreateCandidateAttribute(IceCandidate candidate)
		{
			string candidateType = DialogHelper.ProcessFunction(candidate);
			// Related address and port keep these defaults for any type not matched below, which
			// includes the type FromCandidateAttribute rebuilds as HostCandidate.
			string relatedAddress = StreamQueueConditionAttribute.lastName;
			int relatedPort = StreamCollection.ProcessFunction(11556);
			// FromCandidateAttribute rebuilds these two getters as ServerReflexiveCandidate and
			// PeerReflexiveCandidate. It turns the related address and port written here into
			// their HostCandidate base.
			if (StubLayout.ProcessFunction(candidateType, DialogHelper.get_QuoteSymbol()) || StubLayout.ProcessFunction(candidateType, DialogHelper.get_HideForm()))
			{
				relatedAddress = EditorDesigner.QuoteSymbol(candidate);
				relatedPort = DockingPaneEditor.ProcessFunction(candidate);
			}
			else if (StubLayout.ProcessFunction(candidateType, DialogHelper.get_GenerateFile()))
			{
				// FromCandidateAttribute rebuilds this getter as RelayedCandidate. The related
				// values come from a TransportAddress read off the candidate after it is converted
				// to RelayedCandidate, and they return as that constructor's relay base argument.
				RelayedCandidate relayedCandidate = OutlineActionInfo.ProcessFunction(candidate);
				TransportAddress relayBase = NodeTree.ProcessFunction(relayedCandidate);
				relatedAddress = Addin.ProcessFunction(relayBase);
				relatedPort = ToolboxType.ProcessFunction(relayBase);
			}
			// Foundation is recomputed on this read, so the attribute carries the value derived
			// from the candidate's current type, base and server.
			string foundation = candidate.Foundation;
			int componentId = MenuItemLoader.QuoteSymbol(candidate);
			long priority = CommandEditor.ProcessFunction(candidate);
			string address = Addin.ProcessFunction(candidate);
			int port = ToolboxType.ProcessFunction(candidate);
			return new CandidateAttribute(foundation, componentId, priority, address, port, candidateType, relatedAddress, relatedPort);
		}

		public static IceCandidate FromCandidateAttribute(CandidateAttribute attribute, IceComponent media)
		{
			// Every branch below either assigns a new candidate or throws, so this starting value
			// never reaches the return.
			IceCandidate candidate = AssistantTypeActionInfo.lastName;
			// The branch is chosen by comparing a value read from the attribute with
			// DialogHelper's type getters. Address and port come from the attribute, while
			// component id, media type and stream index always come from media, including for any
			// base candidate built.
			if (StubLayout.ProcessFunction(ResourceDictionary.ProcessFunction(attribute), DialogHelper.get_ProcessFunction()))
			{
				string address = ServerContext.ProcessFunction(attribute);
				int port = ContextDesigner.ProcessFunction(attribute);
				int componentId = ProcessSet.ProcessFunction(media);
				string mediaType = DeviceScope.ProcessFunction(media);
				int mediaIndex = QueueStack.ProcessFunction(media);
				candidate = new HostCandidate(address, port, componentId, mediaType, mediaIndex);
			}
			else if (StubLayout.ProcessFunction(ResourceDictionary.ProcessFunction(attribute), DialogHelper.get_QuoteSymbol()))
			{
				string address = ServerContext.ProcessFunction(attribute);
				int port = ContextDesigner.ProcessFunction(attribute);
				int componentId = ProcessSet.ProcessFunction(media);
				string mediaType = DeviceScope.ProcessFunction(media);
				int mediaIndex = QueueStack.ProcessFunction(media);
				string relatedAddress = SelectionTable.ProcessFunction(attribute);
				int relatedPort = ServerScope.ProcessFunction(attribute);
				int baseComponentId = ProcessSet.ProcessFunction(media);
				string baseMediaType = DeviceScope.ProcessFunction(media);
				int baseMediaIndex = QueueStack.ProcessFunction(media);
				// The related address and port become a HostCandidate base that shares media's
				// identity. The server TransportAddress is built from a fixed string and number,
				// not from the attribute.
				HostCandidate baseCandidate = new HostCandidate(relatedAddress, relatedPort, baseComponentId, baseMediaType, baseMediaIndex);
				string serverAddress = ToolboxLoader.ProcessFunction(4096);
				candidate = new ServerReflexiveCandidate(address, port, componentId, mediaType, mediaIndex, baseCandidate, new TransportAddress(serverAddress, StreamCollection.ProcessFunction(11560)));
			}
			else if (StubLayout.ProcessFunction(ResourceDictionary.ProcessFunction(attribute), DialogHelper.get_HideForm()))
			{
				string address = ServerContext.ProcessFunction(attribute);
				int port = ContextDesigner.ProcessFunction(attribute);
				int componentId = ProcessSet.ProcessFunction(media);
				string mediaType = DeviceScope.ProcessFunction(media);
				int mediaIndex = QueueStack.ProcessFunction(media);
				string relatedAddress = SelectionTable.ProcessFunction(attribute);
				int relatedPort = ServerScope.ProcessFunction(attribute);
				int baseComponentId = ProcessSet.ProcessFunction(media);
				string baseMediaType = DeviceScope.ProcessFunction(media);
				int baseMediaIndex = QueueStack.ProcessFunction(media);
				// Builds the same kind of base as the branch above, but no server address is
				// passed.
				candidate = new PeerReflexiveCandidate(address, port, componentId, mediaType, mediaIndex, new HostCandidate(relatedAddress, relatedPort, baseComponentId, baseMediaType, baseMediaIndex));
			}
			else if (StubLayout.ProcessFunction(ResourceDictionary.ProcessFunction(attribute), DialogHelper.get_GenerateFile()))
			{
				string address = ServerContext.ProcessFunction(attribute);
				int port = ContextDesigner.ProcessFunction(attribute);
				int componentId = ProcessSet.ProcessFunction(media);
				string mediaType = DeviceScope.ProcessFunction(media);
				int mediaIndex = QueueStack.ProcessFunction(media);
				string relatedAddress = SelectionTable.ProcessFunction(attribute);
				int relatedPort = ServerScope.ProcessFunction(attribute);
				// Here the related address and port form a bare TransportAddress relay base
				// instead of a HostCandidate. The server is again fixed, and the remaining
				// arguments are a fixed number, nulls and a shared string value.
				TransportAddress relayBase = new TransportAddress(relatedAddress, relatedPort);
				string serverAddress = ToolboxLoader.ProcessFunction(4096);
				candidate = new RelayedCandidate(address, port, componentId, mediaType, mediaIndex, null, relayBase, new TransportAddress(serverAddress, StreamCollection.ProcessFunction(11564)), StreamCollection.ProcessFunction(11568), null, null, null, StreamQueueConditionAttribute.lastName);
			}
			else
			{
				// An attribute whose type matches none of the four getters throws instead of
				// returning a candidate.
				throw DirectoryInfo.ProcessFunction(ToolboxLoader.ProcessFunction(24299));
			}
			// Priority is taken from the attribute, not recomputed with ComputePriority, and
			// handed to a helper with the new candidate before it is returned.
			long priority = ConnectionEditor.ProcessFunction(attribute);
			ProcessSerializer.QuoteSymbol(candidate, priority);
			return candidate;
		}

		public BuilderCollection CreateCandidateLine()
		{
			BuilderCollection line = new BuilderCollection();
			// The component id is stored on the line as a nullable int. The attribute text is
			// rebuilt through ToCandidateAttribute, so each call recomputes Foundation.
			int componentId = MethodEventArgs.ProcessFunction(this);
			MethodDictionary.ProcessFunction(line, new int?(componentId));
			CandidateAttribute attribute = this.ToCandidateAttribute();
			line.SdpCandidateAttribute = MethodTree.ProcessFunction(attribute);
			return line;
		}


		/// <summary>
		/// The candidate's key (address, port and transport), used to spot duplicate candidates.
		/// </summary>
		internal string HideForm()
		{
			return this.Key;
		}
	}
}
