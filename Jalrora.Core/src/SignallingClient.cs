using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using VALMEBEX.WebSync;

namespace Jalrora.Core
{
	[ComVisible(true)]
	public sealed partial class SignallingClient : SignallingClientBase
	{
		private string endpoint;

		private int bbw;

		private int nameHeader;

		private int captionLength;

		private PaneType bbx;

		private object bby;

		private int queryInitialized;

		private WindowLoader? bbz;

		private ConnectArgs bca;

		private RequestResult bcb;

		private object bcc;

		private List<Extensible> bcd;

		private Dictionary<string, BindArgs> bce;

		private Dictionary<string, SubscribeArgs> bcf;

		private object bcg;

		private Dictionary<string, Record> bch;

		private object bci;

		private Dictionary<string, Dictionary<string, object>> bcj;

		private object nodeCache;

		private Dictionary<string, Dictionary<string, Callback<SubscribeReceiveArgs>>> bck;

		private Dictionary<string, Dictionary<string, object>> bcl;

		private Dictionary<string, List<Message>> bcm;

		private object windowEnabled;

		private Dictionary<string, Dictionary<string, Callback<SubscribeReceiveArgs>>> bcn;

		private object nameDisposed;

		private object sessionCollection;

		private bool bco;

		private Dictionary<string, List<QueuedRequest>> queuedRequests;

		private static string sessionToken;

		private static string syncDelegate;

		private ConnectionType[] bcs;

		private ConnectionType bct;

		private int bcu;

		private object timerSet;

		private ViewSerializer bcv;

		private ViewSerializer bcw;

		/// <summary>
		/// Read and written only while holding timerMethod, as RegisterPath shows.
		/// </summary>
		private int pendingRequests;

		/// <summary>
		/// Serves only as a lock gate for pendingRequests and is never exposed outside the class.
		/// </summary>
		private object timerMethod;

		public event Callback<DockingPaneSerializer> bcy;

		public event Callback<PackageTable> bcz;

		public event Callback<XmlFileCollection> bda;

		public event ControlContext<FunctionDictionary, Callback<SubscribeReceiveArgs>> bdb;

		public event Callback<ConditionLoader> bdc;

		public event Callback<ConnectSuccessArgs> bdd;

		public event Callback<ConnectFailureArgs> bde;

		public event Callback<MemoryHelper> bdf;

		public event Callback<ImageScope> bdg;

		public event Callback<MenuLayout> bdh;

		public event Callback<ActionInvoker> bdi;

		public event Callback<StoreStack> bdj;

		private Callback<FileInfo> bdk;

		private Callback<ProjectFactory> bdl;

		private Callback<PartitionCollection> bdm;

		private Callback<RegistryDesigner> bdn;

		private Callback<ContextTree> bdo;

		private Callback<DriveScope> bdp;

		private Callback<DiskDictionary> bdq;

		private Callback<IconType> bdr;

		private Callback<PluginDictionary> bds;

		private Callback<PublishSuccessArgs> bdt;

		private Callback<SolutionInfo> bdu;

		private Callback<ActivatorDictionary> bdv;

		private Callback<ProcessType> bdw;

		private Callback<NotifyFailureArgs> bdx;

		private Callback<EditorTree> bdy;

		private Callback<PartitionLayout> bdz;

		private Callback<ProcessProvider> bea;

		private Callback<RegistryScope> beb;

		private Callback<FunctionScope> bec;

		private Callback<BuilderType> bed;

		private static IconHelper<SignallingClient, ConnectionTable> bee;

		private static IconHelper<SignallingClient, CommandService> bef;

		private static IconHelper<SignallingClient, Store> beg;

		private static IconHelper<SignallingClient, DeploymentConverter> beh;

		private static IconHelper<SignallingClient, VectorLoader> bei;

		private static IconHelper<SignallingClient, DialogService> bej;

		private static IconHelper<SignallingClient, ClientTable> bek;

		private static IconHelper<SignallingClient, MenuItemConverter> bel;

		private static IconHelper<SignallingClient, LineHelper> bem;

		private static IconHelper<SignallingClient, ConditionService> ben;

		private static IconHelper<SignallingClient, CommandDictionary> beo;

		private static IconHelper<SignallingClient, PartitionToken> bep;

		private static IconHelper<SignallingClient, ProcessTree> beq;

		private static IconHelper<SignallingClient, ViewSet> ber;

		private static IconHelper<SignallingClient, SelectionResolver> bes;

		private static IconHelper<SignallingClient, ConfigLoader> bet;

		private static IconHelper<SignallingClient, ConditionQueue> beu;

		private static IconHelper<SignallingClient, PathType> bev;

		private static IconHelper<SignallingClient, ViewList> bew;

		private static IconHelper<SignallingClient, NodeQueue> bex;

		private static IconHelper<SignallingClient, WindowSite> bey;

		private static IconHelper<SignallingClient, AssemblyStack> bez;

		private static IconHelper<SignallingClient, ProjectLoader> bfa;

		private static IconHelper<SignallingClient, ActivatorConverter> bfb;

		private static IconHelper<SignallingClient, ControlType> bfc;

		private static IconHelper<SignallingClient, MenuItemProvider> bfd;

		private static IconHelper<SignallingClient, AspectSettings> bfe;

		private static string bff;

		private bool bfg;

		private static string bfh;

		private object uri;

		private static Dictionary<string, string> bfi;

		private static object idCache;

		/// <summary>
		/// The single-argument form passes the same string both to the base client setting and to
		/// Endpoint.
		/// </summary>
		public SignallingClient(string syncDelegate) : this(syncDelegate, syncDelegate)
		{
		}

		/// <summary>
		/// Field initialisation in the private constructor runs first, so the base setting and
		/// Endpoint are applied to a fully built object. A null second argument therefore throws
		/// only after all that setup has run.
		/// </summary>
		public SignallingClient(string syncDelegate, string delegates) : this()
		{
			base.RequestUrl = syncDelegate;
			this.Endpoint = delegates;
		}

		/// <summary>
		/// The lock objects, dictionaries and lists are all created here. Every public constructor
		/// chains through this one, so none of them is ever null once construction finishes.
		/// </summary>
		private SignallingClient()
		{
			this.captionLength = StreamCollection.ProcessFunction(35408);
			this.bbx = new PaneType();
			this.bby = new object();
			ControlResolverActionInfo.ProcessFunction(ref this.bbz);
			this.bcc = new object();
			this.bcd = new List<Extensible>();
			this.bce = new Dictionary<string, BindArgs>();
			this.bcf = new Dictionary<string, SubscribeArgs>();
			this.bcg = new object();
			this.bch = new Dictionary<string, Record>();
			this.bci = new object();
			this.bcj = new Dictionary<string, Dictionary<string, object>>();
			this.nodeCache = new object();
			this.bck = new Dictionary<string, Dictionary<string, Callback<SubscribeReceiveArgs>>>();
			this.bcl = new Dictionary<string, Dictionary<string, object>>();
			this.bcm = new Dictionary<string, List<Message>>();
			this.windowEnabled = new object();
			this.bcn = new Dictionary<string, Dictionary<string, Callback<SubscribeReceiveArgs>>>();
			this.nameDisposed = new object();
			this.sessionCollection = new object();
			this.queuedRequests = new Dictionary<string, List<QueuedRequest>>();
			ConnectionType[] destinationArray = ConfigInfoActionInfo.ProcessFunction(StreamCollection.ProcessFunction(35412));
			// The supported connection types, in order of preference; the handshake picks the first
			// one the server also offers.
			destinationArray[0] = ConnectionType.WebSocket;
			destinationArray[1] = ConnectionType.LongPolling;
			this.bcs = destinationArray;
			this.bct = (ConnectionType)StreamCollection.ProcessFunction(35416);
			this.timerSet = new object();
			this.timerMethod = new object();
			this.uri = new object();
			VectorFactoryConditionAttribute.ProcessFunction(this, new bool?(StreamCollection.ProcessFunction(35420) != 0));
			string name = this.bvs();
			ReferenceServiceConditionAttribute.ProcessFunction(this, name);
			// Each new instance gets its own id from this call instead of sharing a static one.
			Guid id = FunctionContext.ProcessFunction();
			AssistantTokenConditionAttribute.ProcessFunction(this, id);
			TextFileTokenConditionAttribute.ProcessFunction(this, StreamCollection.ProcessFunction(35424) != 0);
			// The serializer is stored only in viewSerializer; viewProvider is not set by this
			// constructor.
			ViewSerializer serializer = TemplateType.ProcessFunction();
			this.bcv = serializer;
			// Any exception from this check or the call it guards is swallowed, so construction
			// succeeds even when that step fails.
			try
			{
				if (IconSettingsConditionAttribute.ProcessFunction() < StreamCollection.ProcessFunction(35428))
				{
					PathDesignerConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(35432));
				}
			}
			catch
			{
			}
		}

		static SignallingClient()
		{
			// sessionToken and syncDelegate are filled from the same key, so both start with equal
			// values.
			string original = ToolboxLoader.ProcessFunction(89177);
			SignallingClient.sessionToken = original;
			string original2 = ToolboxLoader.ProcessFunction(89177);
			SignallingClient.syncDelegate = original2;
			string original3 = ToolboxLoader.ProcessFunction(89184);
			SignallingClient.bff = original3;
			string original4 = ToolboxLoader.ProcessFunction(89199);
			SignallingClient.bfh = original4;
			// These static values are set once per AppDomain, before first use of the type, and
			// are shared by all instances.
			Dictionary<string, string> value = OptionsInfo.ProcessFunction();
			SignallingClient.bfi = value;
			object value2 = FileToken.ProcessFunction();
			SignallingClient.idCache = value2;
		}

		public Guid ClientId { get; internal set; }

		public Guid SessionId { get; internal set; }

		public Guid InstanceId { get; set; }

		public int ServerTimeout { get; internal set; }

		public bool IsConnected { get; internal set; }

		public bool IsConnecting { get; internal set; }

		public bool IsDisconnecting { get; internal set; }

		public string Endpoint
		{
			get
			{
				return this.endpoint;
			}
			set
			{
				// Null is rejected before anything is stored, so a failed assignment leaves the
				// previous endpoint in place.
				if (value == null)
				{
					string message = ToolboxLoader.ProcessFunction(83325);
					Exception exception = DirectoryInfo.ProcessFunction(message);
					throw exception;
				}
				// The stored value is the result of the conversion, not the raw string, so the
				// getter may return text that differs from what was assigned.
				this.endpoint = HttpTransfer.ExitIcon(value);
			}
		}

		public bool? Synchronous { get; set; }

		public string Token { get; set; }

		/// <summary>
		/// The request timeout plus the server timeout: how long a connect request may take, since
		/// the server holds it open for up to the server timeout before it replies.
		/// </summary>
		public int PendingCount
		{
			get
			{
				int first = DatabaseListConditionAttribute.ProcessFunction(this);
				int second = LineDictionaryConditionAttribute.ProcessFunction(this);
				return first + second;
			}
		}

		public bool DisableWebSockets { get; set; }

		/// <summary>
		/// When set, every request asks the server to send binary data as base64 text.
		/// </summary>
		public bool DisableBinary { get; set; }

		/// <summary>
		/// How the client schedules its work; in one mode connect polls may be delayed on a timer
		/// and URL and callback bookkeeping is cached per key.
		/// </summary>
		internal NodeDesigner ConcurrencyMode { get; set; }

		/// <summary>
		/// A fresh random token for this client instance.
		/// </summary>
		private string bvs() => ToMethodString();

		/// <summary>
		/// Default timeout of a request that gives none.
		/// </summary>
		private int Bedded() => RequestTimeout;

		private Guid DateBinding() => SessionId;

		private bool Shutdown() => DisableBinary;

		private bool? Synchronize() => Synchronous;

		private void ReleaseRequest()
		{
			// Follow-up work runs only when the decrement brings the pending count to exactly
			// zero. Any other result, including a negative one, does nothing here.
			int num = this.RegisterPath();
			if (num == 0)
			{
				// The field is copied to a local before the null check, so the check and the call
				// use the same reference even if the field is reassigned meanwhile.
				ConnectArgs outputService = this.bca;
				if (outputService != null)
				{
					this.RegisterPath(outputService);
				}
			}
		}

		private int RegisterPath()
		{
			// The flag is passed by reference so the lock call can record whether the lock was
			// really taken. The finally block releases only in that case, so a failure before
			// acquisition never releases a lock this thread does not hold.
			bool lockTaken = StreamCollection.ProcessFunction(34372) != 0;
			object obj = null;
			int result;
			try
			{
				object gate = this.timerMethod;
				obj = gate;
				ToolbarList.ProcessFunction(gate, ref lockTaken);
				// The counter changes only while the timerMethod gate is held. The value returned
				// is read inside the same lock, so the caller sees the count exactly as this
				// decrement left it, not one changed by another thread.
				this.pendingRequests = this.pendingRequests - StreamCollection.ProcessFunction(34376);
				result = this.pendingRequests;
			}
			finally
			{
				if (lockTaken)
				{
					TemplateStack.ProcessFunction(obj);
				}
			}
			return result;
		}

		/// <summary>
		/// Raises a static response event: the reply and exception of the request go onto args
		/// before the handlers run.
		/// </summary>
		private void ClearClient<TArgs>(IconHelper<SignallingClient, TArgs> handler, TArgs args, string eventName, RequestResult e) where TArgs : PaneProvider
		{
			args.Response = e.Response;
			args.Exception = e.Exception;
			this.ClearClient<TArgs>(handler, args, eventName);
		}

		/// <summary>
		/// Raises a static end event, filled like the response event.
		/// </summary>
		private void RegisterPath<TArgs>(IconHelper<SignallingClient, TArgs> handler, TArgs args, string eventName, RequestResult e) where TArgs : IconStream
		{
			args.Response = e.Response;
			args.Exception = e.Exception;
			this.ClearClient<TArgs>(handler, args, eventName);
		}

		/// <summary>
		/// Builds the request for one call: the message carries the extensions of the arguments
		/// (already checked when they were set), and the arguments travel with the request under
		/// bff for the reply handler.
		/// </summary>
		private QueuedRequest CreateRequest(Message message, ClientMethodArgs args, Callback<RequestResult> callback)
		{
			foreach (var name in args.ExtensionNames)
				message.ClearClient(name, args.ClearClient(name), false);
			var editor = new QueuedRequest { Message = message, Callback = callback };
			editor.ClearClient(bff, (object)args);
			return editor;
		}

		/// <summary>
		/// Queues the request under its url, synchronous mode and timeout, then sends the queue if
		/// the client is connected and not suspended.
		/// </summary>
		private void QueueRequest(QueuedRequest editor, ClientMethodArgs args)
		{
			this.EnqueueRequest(editor, args.RequestUrl, this.ClearClient(args.Synchronous), args.RequestTimeout ?? 0);
			this.FlushQueuedRequests(false);
		}

		/// <summary>
		/// Sends the disconnect request at once; the reply is handled by the disconnect handler.
		/// </summary>
		private void bwd(DisconnectArgs e)
		{
			var request = new DeploymentConverter { MethodArgs = e };
			this.ClearClient<DeploymentConverter>(beh, request, "OnDisconnectRequest");
			if (request.Cancel)
				return;
			lock (this.nameDisposed)
				this.IsDisconnecting = true;
			var editor = CreateRequest(new Message(Message.DisconnectChannel), e, new Callback<RequestResult>(this.ProcessPciture));
			this.RemoveServer(editor, e.RequestUrl, this.ClearClient(e.Synchronous), e.RequestTimeout ?? 0);
		}

		/// <summary>
		/// Queues a bind request carrying the records.
		/// </summary>
		private void bwf(BindArgs e)
		{
			var request = new ClientTable { MethodArgs = e };
			this.ClearClient<ClientTable>(bek, request, "OnBindRequest");
			if (request.Cancel)
				return;
			var message = new Message(Message.BindChannel) { Records = e.Records };
			QueueRequest(CreateRequest(message, e, new Callback<RequestResult>(this.ReceiveBind)), e);
		}

		/// <summary>
		/// Queues an unbind request carrying the records.
		/// </summary>
		private void bwj(UnbindArgs e)
		{
			var request = new ConditionService { MethodArgs = e };
			this.ClearClient<ConditionService>(ben, request, "OnUnbindRequest");
			if (request.Cancel)
				return;
			var message = new Message(Message.UnbindChannel) { Records = e.Records };
			QueueRequest(CreateRequest(message, e, new Callback<RequestResult>(this.UncheckNode)), e);
		}

		/// <summary>
		/// Queues a subscribe request carrying the channels; the tag travels in the extensions.
		/// </summary>
		private void bwl(SubscribeArgs e)
		{
			var request = new ProcessTree { MethodArgs = e };
			this.ClearClient<ProcessTree>(beq, request, "OnSubscribeRequest");
			if (request.Cancel)
				return;
			var message = new Message(Message.SubscribeChannel) { Channels = e.EventNames };
			QueueRequest(CreateRequest(message, e, new Callback<RequestResult>(this.ReceiveSubscribe)), e);
		}

		/// <summary>
		/// Queues an unsubscribe request carrying the channels.
		/// </summary>
		private void bwq(UnsubscribeArgs e)
		{
			var request = new ConfigLoader { MethodArgs = e };
			this.ClearClient<ConfigLoader>(bet, request, "OnUnsubscribeRequest");
			if (request.Cancel)
				return;
			var message = new Message(Message.UnsubscribeChannel) { Channels = e.EventNames };
			QueueRequest(CreateRequest(message, e, new Callback<RequestResult>(this.RegisterQueue)), e);
		}

		/// <summary>
		/// Queues a publish: the message goes out on the channel itself, with the data.
		/// </summary>
		private void bws(PublishArgs e)
		{
			var request = new ViewList { MethodArgs = e };
			this.ClearClient<ViewList>(bew, request, "OnPublishRequest");
			if (request.Cancel)
				return;
			var message = new Message(e.Name, e.Key);
			QueueRequest(CreateRequest(message, e, new Callback<RequestResult>(this.DeleteSymbol)), e);
		}

		/// <summary>
		/// Queues a notify: the data goes to one client, named in NotifyClientId.
		/// </summary>
		private void bwu(NotifyArgs e)
		{
			var request = new AssemblyStack { MethodArgs = e };
			this.ClearClient<AssemblyStack>(bez, request, "OnNotifyRequest");
			if (request.Cancel)
				return;
			var message = new Message(Message.NotifyChannel) { NotifyClientId = e.ClientId };
			if (e.IsBinary)
				message.DataBytes = e.DataBytes;
			else
				message.DataJson = e.DataJson;
			QueueRequest(CreateRequest(message, e, new Callback<RequestResult>(this.BuildStore)), e);
		}

		/// <summary>
		/// Queues a service request: the data goes to the server only, on the service form of the
		/// channel.
		/// </summary>
		private void bww(ServiceArgs e)
		{
			var request = new ControlType { MethodArgs = e };
			this.ClearClient<ControlType>(bfc, request, "OnServiceRequest");
			if (request.Cancel)
				return;
			var message = new Message(Message.ServicePrefix + e.Name, e.Key);
			QueueRequest(CreateRequest(message, e, new Callback<RequestResult>(this.ReduceView)), e);
		}

		/// <summary>
		/// Bind reply: on success the records are kept (and, unless auto-rebind is off, the
		/// request is saved for rebinding after a reconnect); on failure the failure handlers
		/// decide whether to send again.
		/// </summary>
		private void ReceiveBind(RequestResult e)
		{
			var route = (BindArgs)e.ClearClient(bff);
			this.ClearClient<MenuItemConverter>(bel, new MenuItemConverter { MethodArgs = route }, "OnBindResponse", e);
			if (e.Exception != null)
			{
				var retry = this.ClearClient(route, e, false);
				this.RegisterPath(route, e);
				this.RegisterPath<LineHelper>(bem, new LineHelper { MethodArgs = route }, "OnBindEnd", e);
				if (route.IsRebind)
					this.ReleaseRequest();
				if (retry)
				{
					route.IsRetry = true;
					this.Bind(route);
				}
				return;
			}
			var records = ClearClient(e.Response, route);
			this.ClearClient(records);
			if (route.AutoRebind ?? true)
			{
				lock (this.bcc)
				{
					foreach (var record in records)
						this.bce[record.Key] = route;
					if (!this.bcd.Contains(route))
						this.bcd.Add(route);
				}
			}
			this.ClearClient(route, e);
			this.RegisterPath(route, e);
			this.RegisterPath<LineHelper>(bem, new LineHelper { MethodArgs = route }, "OnBindEnd", e);
			if (route.IsRebind)
				this.ReleaseRequest();
		}

		/// <summary>
		/// Subscribe reply: on success the channels and their receive callback are kept (and,
		/// unless auto-resubscribe is off, the request is saved for resubscribing after a
		/// reconnect); on failure the failure handlers decide whether to send again.
		/// </summary>
		private void ReceiveSubscribe(RequestResult e)
		{
			var options = (SubscribeArgs)e.ClearClient(bff);
			this.ClearClient<ViewSet>(ber, new ViewSet { MethodArgs = options }, "OnSubscribeResponse", e);
			if (e.Exception != null)
			{
				var retry = this.ClearClient(options, e, false);
				this.RegisterPath(options, e);
				this.RegisterPath<SelectionResolver>(bes, new SelectionResolver { MethodArgs = options }, "OnSubscribeEnd", e);
				if (options.IsResubscribe)
					this.ReleaseRequest();
				if (retry)
				{
					options.IsRetry = true;
					this.Subscribe(options);
				}
				return;
			}
			var channels = ClearClient(e.Response, options);
			var tag = options.AppKey;
			if (options.AutoResubscribe ?? true)
			{
				lock (this.bcc)
				{
					foreach (var channel in channels)
						this.bcf[ProcessPciture(channel, tag)] = options;
					if (!this.bcd.Contains(options))
						this.bcd.Add(options);
				}
			}
			this.ClearClient(tag, channels);
			this.ClearClient(tag, channels, options.OnReceive, options.DynamicProperties, this.queryInitialized);
			this.ClearClient(options, e);
			this.RegisterPath(options, e);
			this.RegisterPath<SelectionResolver>(bes, new SelectionResolver { MethodArgs = options }, "OnSubscribeEnd", e);
			if (options.IsResubscribe)
				this.ReleaseRequest();
		}
	}
}
