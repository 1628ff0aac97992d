using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using VALMEBEX.WebSync;

namespace Jalrora.Core
{
	[ComVisible(true)]
	public sealed partial class PathOptions : DomainManager
	{
		private string endpoint;

		private int mode;

		private int nameHeader;

		private int captionLength;

		private PaneType messageManager;

		private object log;

		private int queryInitialized;

		private WindowLoader? settings;

		private DeploymentContext context;

		private RegistryLoader registryLoader;

		private object methodLog;

		private List<Extensible> initializeTimerCallback;

		private Dictionary<string, TreeNodeSite> objectHash;

		private Dictionary<string, OptionsOptions> bindFunctionHierarchy;

		private object logMessage;

		private Dictionary<string, Record> writeLog;

		private object logMethod;

		private Dictionary<string, Dictionary<string, object>> binaryMessage;

		private object nodeCache;

		private Dictionary<string, Dictionary<string, QueueLayout<EditorFactory>>> executeAction;

		private Dictionary<string, Dictionary<string, object>> processActionMethod;

		private Dictionary<string, List<Message>> methodListenerHandler;

		private object listenerHandler;

		private Dictionary<string, Dictionary<string, QueueLayout<EditorFactory>>> textLayoutFunctionals;

		private object attributeCondition;

		private object callback;

		private bool storeMessage;

		private Dictionary<string, List<NodeEditor>> cubicCurveFunction;

		private static string sessionToken;

		private static string syncDelegate;

		private BitmapStack[] bitmaps;

		private BitmapStack destroyingStack;

		private int imageLoad;

		private object queryTimer;

		private ViewSerializer viewSerializer;

		private ViewSerializer viewProvider;

		/// <summary>
		/// Read and written only while holding timerMethod, as RegisterPath shows.
		/// </summary>
		private int pendingRequests;

		/// <summary>
		/// Serves only as a lock gate for pendingRequests and is never exposed outside the class.
		/// </summary>
		private object timerMethod;

		public event QueueLayout<DockingPaneSerializer> OnDockingPaneSerializer;

		public event QueueLayout<PackageTable> OnPackageTable;

		public event QueueLayout<XmlFileCollection> OnXmlFileCollection;

		public event ControlContext<FunctionDictionary, QueueLayout<EditorFactory>> OnFunctionDictionary;

		public event QueueLayout<ConditionLoader> OnConditionLoader;

		public event QueueLayout<BuilderSettings> OnBuilderSettings;

		public event QueueLayout<DeploymentFactory> OnDeploymentFactory;

		public event QueueLayout<MemoryHelper> OnMemoryHelper;

		public event QueueLayout<ImageScope> OnImageScope;

		public event QueueLayout<MenuLayout> OnMenuLayout;

		public event QueueLayout<ActionInvoker> OnActionInvoker;

		public event QueueLayout<StoreStack> OnStoreStack;

		public event QueueLayout<FileInfo> OnFileInfo;

		private QueueLayout<ProjectFactory> projectFactoryHandler;

		private QueueLayout<PartitionCollection> partitionCollectionHandler;

		private QueueLayout<RegistryDesigner> registryDesignerHandler;

		private QueueLayout<ContextTree> contextTreeHandler;

		private QueueLayout<DriveScope> driveScopeHandler;

		private QueueLayout<DiskDictionary> diskDictionaryHandler;

		private QueueLayout<IconType> iconTypeHandler;

		private QueueLayout<PluginDictionary> pluginDictionaryHandler;

		private QueueLayout<CommandManager> commandManagerHandler;

		private QueueLayout<SolutionInfo> solutionInfoHandler;

		private QueueLayout<ActivatorDictionary> activatorDictionaryHandler;

		private QueueLayout<ProcessType> processTypeHandler;

		private QueueLayout<DockingPaneLoader> dockingPaneLoaderHandler;

		private QueueLayout<EditorTree> editorTreeHandler;

		private QueueLayout<PartitionLayout> partitionLayoutHandler;

		private QueueLayout<ProcessProvider> processProviderHandler;

		private QueueLayout<RegistryScope> registryScopeHandler;

		private QueueLayout<FunctionScope> functionScopeHandler;

		private QueueLayout<BuilderType> builderTypeHandler;

		private static IconHelper<PathOptions, ConnectionTable> connectionTable;

		private static IconHelper<PathOptions, CommandService> cachedType;

		private static IconHelper<PathOptions, Store> format;

		private static IconHelper<PathOptions, DeploymentConverter> integer;

		private static IconHelper<PathOptions, VectorLoader> valueBase;

		private static IconHelper<PathOptions, DialogService> configService;

		private static IconHelper<PathOptions, ClientTable> clientTable;

		private static IconHelper<PathOptions, MenuItemConverter> menuItem;

		private static IconHelper<PathOptions, LineHelper> lineHelper;

		private static IconHelper<PathOptions, ConditionService> connectionEventArgs;

		private static IconHelper<PathOptions, CommandDictionary> commandDictionary;

		private static IconHelper<PathOptions, PartitionToken> argument;

		private static IconHelper<PathOptions, ProcessTree> pathTree;

		private static IconHelper<PathOptions, ViewSet> viewCollection;

		private static IconHelper<PathOptions, SelectionResolver> selectionResolver;

		private static IconHelper<PathOptions, ConfigLoader> configLoader;

		private static IconHelper<PathOptions, ConditionQueue> conditionQueue;

		private static IconHelper<PathOptions, PathType> expressionToken;

		private static IconHelper<PathOptions, ViewList> viewList;

		private static IconHelper<PathOptions, NodeQueue> nodeQueue;

		private static IconHelper<PathOptions, WindowSite> integerBase;

		private static IconHelper<PathOptions, AssemblyStack> collisionDetector;

		private static IconHelper<PathOptions, ProjectLoader> projectLoader;

		private static IconHelper<PathOptions, ActivatorConverter> lineLayout;

		private static IconHelper<PathOptions, ControlType> controlType;

		private static IconHelper<PathOptions, MenuItemProvider> menuItemProvider;

		private static IconHelper<PathOptions, AspectSettings> conditionLoader;

		private static string propertyAccessor;

		private bool textLayout;

		private static string highresolution;

		private object developerTool;

		private static Dictionary<string, string> lookups;

		private static object lookup;

		/// <summary>
		/// The single-argument form passes the same string both to the base client setting and to
		/// Endpoint.
		/// </summary>
		public PathOptions(string syncDelegate) : this(syncDelegate, syncDelegate)
		{
		}

		/// <summary>
		/// Field initialisation in the private constructor runs first, so the base setting and
		/// Endpoint are applied to a fully built object. A null second argument therefore throws
		/// only after all that setup has run.
		/// </summary>
		public PathOptions(string syncDelegate, string delegates) : this()
		{
			base.set_ClearClient(syncDelegate);
			this.Endpoint = delegates;
		}

		/// <summary>
		/// The lock objects, dictionaries and lists are all created here. Every public constructor
		/// chains through this one, so none of them is ever null once construction finishes.
		/// </summary>
		private PathOptions()
		{
			this.captionLength = StreamCollection.ProcessFunction(35408);
			this.messageManager = new PaneType();
			this.log = new object();
			ControlResolverActionInfo.ProcessFunction(ref this.settings);
			this.methodLog = new object();
			this.initializeTimerCallback = new List<Extensible>();
			this.objectHash = new Dictionary<string, TreeNodeSite>();
			this.bindFunctionHierarchy = new Dictionary<string, OptionsOptions>();
			this.logMessage = new object();
			this.writeLog = new Dictionary<string, Record>();
			this.logMethod = new object();
			this.binaryMessage = new Dictionary<string, Dictionary<string, object>>();
			this.nodeCache = new object();
			this.executeAction = new Dictionary<string, Dictionary<string, QueueLayout<EditorFactory>>>();
			this.processActionMethod = new Dictionary<string, Dictionary<string, object>>();
			this.methodListenerHandler = new Dictionary<string, List<Message>>();
			this.listenerHandler = new object();
			this.textLayoutFunctionals = new Dictionary<string, Dictionary<string, QueueLayout<EditorFactory>>>();
			this.attributeCondition = new object();
			this.callback = new object();
			this.cubicCurveFunction = new Dictionary<string, List<NodeEditor>>();
			BitmapStack[] destinationArray = ConfigInfoActionInfo.ProcessFunction(StreamCollection.ProcessFunction(35412));
			this.bitmaps = destinationArray;
			this.destroyingStack = (BitmapStack)StreamCollection.ProcessFunction(35416);
			this.queryTimer = new object();
			this.timerMethod = new object();
			this.developerTool = new object();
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
			this.viewSerializer = serializer;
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

		static PathOptions()
		{
			// sessionToken and syncDelegate are filled from the same key, so both start with equal
			// values.
			string original = ToolboxLoader.ProcessFunction(89177);
			PathOptions.sessionToken = original;
			string original2 = ToolboxLoader.ProcessFunction(89177);
			PathOptions.syncDelegate = original2;
			string original3 = ToolboxLoader.ProcessFunction(89184);
			PathOptions.propertyAccessor = original3;
			string original4 = ToolboxLoader.ProcessFunction(89199);
			PathOptions.highresolution = original4;
			// These static values are set once per AppDomain, before first use of the type, and
			// are shared by all instances.
			Dictionary<string, string> value = OptionsInfo.ProcessFunction();
			PathOptions.lookups = value;
			object value2 = FileToken.ProcessFunction();
			PathOptions.lookup = value2;
		}

		public Guid ClientId { get; private set; }

		public Guid SessionId { get; private set; }

		public Guid InstanceId { get; set; }

		public int ServerTimeout { get; private set; }

		public bool IsConnected { get; private set; }

		public bool IsConnecting { get; private set; }

		public bool IsDisconnecting { get; private set; }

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
				this.endpoint = DeviceEventArgs.ExitIcon(value);
			}
		}

		public bool? Synchronous { get; set; }

		public string Token { get; set; }

		/// <summary>
		/// This is the sum of two separate counts read one after the other, not under one lock.
		/// Under concurrent changes the total may match neither count's state at a single moment.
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

		private void ReleaseRequest()
		{
			// Follow-up work runs only when the decrement brings the pending count to exactly
			// zero. Any other result, including a negative one, does nothing here.
			int num = this.RegisterPath();
			if (num == 0)
			{
				// The field is copied to a local before the null check, so the check and the call
				// use the same reference even if the field is reassigned meanwhile.
				DeploymentContext outputService = this.context;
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
	}
}
