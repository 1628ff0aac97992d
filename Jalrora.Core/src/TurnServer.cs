/*
 * Runs a relay server for STUN messages over datagram sockets, or over VirtualUdpSocket endpoints
 * when VirtualAdapter is set, with stream listeners alongside when AutoStart is on. Start binds
 * the sockets, starts a rotating nonce and enters receive loops. Each received datagram is parsed
 * into a StunMessage, dispatched by request kind with RequestProcessing and RequestProcessed
 * raised around the work, and any reply goes back through the socket it arrived on. Allocations
 * live in layouts, keyed by the client's address string, and hold relay sockets taken from the
 * RangeStart–RangeEnd window. Spare paired sockets wait in contextHelperMap or serializerMap under
 * random tokens, and Stop closes the sockets, then these reservations, then the allocations.
 */
using VALMEBEX;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
namespace Jalrora.Core
{
    [ComVisible(true)]
    public sealed partial class TurnServer : VALMEBEX.Dynamic
    {
        /// <summary>
        /// The parameterless constructor delegates to TurnServer(bool), passing a flag derived from
        /// a StreamCollection value rather than a literal.
        /// </summary>
        public TurnServer() : this(StreamCollection.ProcessFunction(24524) != 0) { }
        private static int lastName;
        /// <summary>
        /// Static lock shared by every TurnServer instance in the process. It serializes the choice
        /// of the next relay port in TryCreateContextHelper, even though nextContextIndex itself is
        /// an instance field.
        /// </summary>
        private static object sessionLock;
        /// <summary>
        /// Static lock shared by all instances that serializes the choice of the next
        /// stream-listener port in TryCreateDevice; nextDeviceIndex itself is an instance field.
        /// </summary>
        private static object deviceLock;
        /// <summary>
        /// Bounds of the port window walked by TryCreateContextHelper and TryCreateDevice. The
        /// initial values are StreamCollection values, and the RangeStart and RangeEnd setters
        /// validate any replacement.
        /// </summary>
        private int rangeStart = StreamCollection.ProcessFunction(24528);
        private int rangeEnd = StreamCollection.ProcessFunction(24532);
        /// <summary>
        /// uncheckNode and registerQueue back DefaultAllocateLifetime and MaximumAllocateLifetime;
        /// deleteSymbol and reduceView back DefaultRefreshLifetime and MaximumRefreshLifetime. All
        /// four start as StreamCollection values and are changed only through those property
        /// setters in this class.
        /// </summary>
        private int uncheckNode = StreamCollection.ProcessFunction(24536);
        private int registerQueue = StreamCollection.ProcessFunction(24540);
        private int deleteSymbol = StreamCollection.ProcessFunction(24544);
        private int reduceView = StreamCollection.ProcessFunction(24548);
        /// <summary>
        /// Live allocations keyed by the string MethodTree.ProcessFunction makes from the client's
        /// TransportAddress. Entries are ToolbarResolver or TurnTcpAllocation objects. They are
        /// added by the allocate handler and removed through ClearClient(LineLayout) on release,
        /// stop, a stale lookup or the removal callback given to each allocation. Read or change
        /// this dictionary only while holding layoutsLock.
        /// </summary>
        private Dictionary<string, LineLayout> layouts = new Dictionary<string, LineLayout>();
        private object layoutsLock = new object();
        /// <summary>
        /// Real datagram sockets made by Start when no VirtualAdapter is set. Many methods test
        /// this field for null to choose between the real path (UdpSocket, contextHelperMap) and
        /// the virtual path (VirtualUdpSocket, serializerMap), so it stays null in virtual mode.
        /// </summary>
        private UdpSocket[] contextHelpers;
        /// <summary>
        /// Relay sockets bound ahead of time on a paired port, keyed by the random token string
        /// made when the reservation was created. An allocate request that presents that token as a
        /// ConfigSite claims the socket; otherwise the timer started with the reservation removes
        /// and closes it. serializerMap is the virtual-mode counterpart, and both are guarded by
        /// mapLock.
        /// </summary>
        private Dictionary<string, UdpSocket> contextHelperMap = new Dictionary<string, UdpSocket>();
        private Dictionary<string, VirtualUdpSocket> serializerMap = new Dictionary<string, VirtualUdpSocket>();
        private object mapLock = new object();
        private TcpSocket[] devices;
        private VirtualUdpSocket[] serializers;
        private EmulatedDatagramSocket[] pageSets;
        /// <summary>
        /// volatile so that receive and accept completion handlers running on other threads see the
        /// value Stop writes and stop restarting their loops.
        /// </summary>
        private volatile bool isStarted;
        /// <summary>
        /// Current nonce string, replaced on each RegisterPath() run. The nonce check compares a
        /// request's DriveLayout value with it, and some error replies carry it.
        /// </summary>
        private string nonce;
        private PaneTable nonceTimer;
        /// <summary>
        /// Credential callback set by SetCredentialHandler. The credential check asks it for the
        /// key of each request, and IsProcessHelperSet, which tests this field, decides whether
        /// anything beyond binding requests is served.
        /// </summary>
        private ControlContext<CredentialRequest, CredentialAnswer> processHelper;
        /// <summary>
        /// Stream connections indexed by their long id converted with PageContext.ProcessFunction.
        /// Guarded by aspectHelpersLock and maintained through the three internal ClearClient
        /// overloads at the end of the class.
        /// </summary>
        private Dictionary<string, TurnTcpConnection> aspectHelpers = new Dictionary<string, TurnTcpConnection>();
        private object aspectHelpersLock = new object();
        private bool autoStart;
        /// <summary>
        /// Delegates built once in the constructor. The same instances are attached to
        /// commandLoader and clientLoader and also invoked directly when ReceiveNext gets a result
        /// at once.
        /// </summary>
        private Callback<AddinEditor> addinEditorHandler;
        private Callback<AssistantLoader> assistantLoaderHandler;
        private Callback<CommandCollection> commandCollectionHandler;
        private Callback<LineTable> lineTableHandler;
        private Callback<ConnectionEventArgs> connectionHandler;
        private Callback<FormStack> formStackHandler;
        /// <summary>
        /// Receive arguments created on first use in ReceiveNext and reused for every later receive
        /// on every socket, with the datagram handlers attached. clientLoader plays the same role
        /// for accepts.
        /// </summary>
        private UdpReceiveArgs commandLoader;
        private TcpAcceptArgs clientLoader;
        /// <summary>
        /// Next port to try for relay sockets (nextContextIndex) and stream listeners
        /// (nextDeviceIndex). Zero means not yet set, and the first use seeds it from RangeStart.
        /// </summary>
        private int nextContextIndex;
        private int nextDeviceIndex;
        private EmulatedNetworkAdapter virtualAdapter;
        private string realm;
        private bool forceDefaultAllocateLifetime;
        private bool forceDefaultRefreshLifetime;
        private bool staleNonceSecurity;
        private string publicIPAddress;
        static TurnServer()
        {
            // Both lock objects come from FileToken.ProcessFunction and are static, so every
            // TurnServer in the process shares them while choosing ports.
            object o = FileToken.ProcessFunction();
            sessionLock = o;
            object o2 = FileToken.ProcessFunction();
            deviceLock = o2;
        }
        public TurnServer(bool autoStart)
        {
            if (autoStart)
            {
                string msg = ToolboxLoader.ProcessFunction(54696);
                throw new Exception(msg);
            }
            this.autoStart = autoStart;
            // ProcessPciture builds a string from a new GUID and passes it through
            // ControlInfo.ProcessFunction; DriveLayoutConditionAttribute.ProcessFunction then
            // applies that string to this instance.
            string name = ProcessPciture();
            DriveLayoutConditionAttribute.ProcessFunction(this, name);
            // Each handler is a ClearClient overload picked by argument type. AddinEditor carries
            // a received datagram, CommandCollection restarts a receive loop, LineTable yields a
            // new stream connection and FormStack restarts an accept loop.
            this.addinEditorHandler = new Callback<AddinEditor>(ClearClient);
            this.assistantLoaderHandler = new Callback<AssistantLoader>(ClearClient);
            this.commandCollectionHandler = new Callback<CommandCollection>(ClearClient);
            this.lineTableHandler = new Callback<LineTable>(ClearClient);
            this.connectionHandler = new Callback<ConnectionEventArgs>(ClearClient);
            this.formStackHandler = new Callback<FormStack>(ClearClient);
        }
        /// <summary>
        /// RequestProcessing is raised before a request kind is handled, and a flag read back from
        /// its event args decides whether handling goes on. RequestProcessed is raised after a
        /// request was handled, and nothing is read back from it.
        /// </summary>
        public event Callback<TurnRequestEventArgs> RequestProcessing;
        public event Callback<TurnRequestEventArgs> RequestProcessed;
        public EmulatedNetworkAdapter VirtualAdapter
        {
            get
            {
                return this.virtualAdapter;
            }
            set
            {
                this.virtualAdapter = value;
            }
        }
        public string Realm
        {
            get
            {
                return this.realm;
            }
            set
            {
                this.realm = value;
            }
        }
        public bool AutoStart
        {
            get
            {
                return this.autoStart;
            }
        }
        public int RangeStart
        {
            get
            {
                return this.rangeStart;
            }
            set
            {
                // Accepts a value only when it lies strictly between two StreamCollection limits;
                // otherwise the exception built by DirectoryInfo.ProcessFunction is thrown and the
                // field keeps its old value. RangeStart and RangeEnd are each checked against
                // their own limits, not against each other.
                if ((value <= StreamCollection.ProcessFunction(23320)) || (value >= StreamCollection.ProcessFunction(23324)))
                {
                    string name = ToolboxLoader.ProcessFunction(47153);
                    Exception exception = DirectoryInfo.ProcessFunction(name);
                    throw exception;
                }
                this.rangeStart = value;
            }
        }
        public int RangeEnd
        {
            get
            {
                return this.rangeEnd;
            }
            set
            {
                if ((value <= StreamCollection.ProcessFunction(23328)) || (value >= StreamCollection.ProcessFunction(23332)))
                {
                    string name = ToolboxLoader.ProcessFunction(47153);
                    Exception exception = DirectoryInfo.ProcessFunction(name);
                    throw exception;
                }
                this.rangeEnd = value;
            }
        }
        public bool IsProcessHelperSet
        {
            get
            {
                // Compares processHelper with FormServiceActionInfo.lastName, the value
                // ClearCredentialHandler stores, and matches the outcome against a
                // StreamCollection value. The dispatcher serves requests other than binding
                // requests only when this property holds.
                return ((this.processHelper == FormServiceActionInfo.lastName) ? 1 : 0) == StreamCollection.ProcessFunction(23336);
            }
        }
        public int LayoutCount
        {
            get
            {
                // This is the lock pattern used throughout the class. A flag starts from a
                // StreamCollection value, ToolbarList.ProcessFunction enters the lock and sets the
                // flag by reference, and the finally block calls TemplateStack.ProcessFunction
                // only if the flag says the lock was taken. The count is read under layoutsLock
                // because the request handlers add and remove allocations under the same lock.
                bool lockTaken = StreamCollection.ProcessFunction(23340) != 0;
                object lockObject = null;
                try
                {
                    lockObject = this.layoutsLock;
                    ToolbarList.ProcessFunction(lockObject, ref lockTaken);
                    int count = PcitureTreeConditionAttribute.ProcessFunction(this.layouts);
                    return count;
                }
                finally
                {
                    if (lockTaken)
                    {
                        TemplateStack.ProcessFunction(lockObject);
                    }
                }
            }
        }
        public string LocalAddress
        {
            get
            {
                string[] addresses = this.LocalAddresses;
                // Returns the LocalAddresses entry at an index given by a StreamCollection value,
                // or null when no socket array exists yet.
                return ((addresses != null) ? addresses[StreamCollection.ProcessFunction(23344)] : null);
            }
        }
        public string[] LocalAddresses
        {
            get
            {
                // Real sockets report Address directly. In virtual mode, each VirtualUdpSocket's
                // address is read through XmlFileDictionaryConditionAttribute.ProcessFunction. The
                // array has one entry per socket, and null is returned before Start has created
                // either socket array.
                UdpSocket[] helpers = this.contextHelpers;
                if (helpers == null)
                {
                    VirtualUdpSocket[] items = this.serializers;
                    if (items == null)
                    {
                        return null;
                    }
                    string[] names = SolutionConditionAttribute.ProcessFunction((int)SolutionEditorActionInfo.ProcessFunction(items));
                    for (int i = StreamCollection.ProcessFunction(23348); i < (int)SolutionEditorActionInfo.ProcessFunction(items); i += StreamCollection.ProcessFunction(23352))
                    {
                        names[i] = XmlFileDictionaryConditionAttribute.ProcessFunction(items[i]);
                    }
                    return names;
                }
                string[] buf = SolutionConditionAttribute.ProcessFunction((int)TextFileLayoutActionInfo.ProcessFunction(helpers));
                for (int j = StreamCollection.ProcessFunction(23356); j < (int)TextFileLayoutActionInfo.ProcessFunction(helpers); j += StreamCollection.ProcessFunction(23360))
                {
                    buf[j] = helpers[j].Address;
                }
                return buf;
            }
        }
        public int LocalPort
        {
            get
            {
                int[] ports = this.LocalPorts;
                // Returns the LocalPorts entry at an index given by a StreamCollection value, or a
                // StreamCollection fallback value when no socket array exists.
                return ((ports != null) ? ports[StreamCollection.ProcessFunction(23368)] : StreamCollection.ProcessFunction(23364));
            }
        }
        public int[] LocalPorts
        {
            get
            {
                // Mirrors LocalAddresses: real sockets report Port directly, virtual ones go
                // through LineOptionsConditionAttribute.ProcessFunction, and null is returned
                // before Start.
                UdpSocket[] helpers = this.contextHelpers;
                if (helpers == null)
                {
                    VirtualUdpSocket[] items = this.serializers;
                    if (items == null)
                    {
                        return null;
                    }
                    int[] ints = MenuInvokerConditionAttribute.ProcessFunction((int)SolutionEditorActionInfo.ProcessFunction(items));
                    for (int i = StreamCollection.ProcessFunction(23372); i < (int)SolutionEditorActionInfo.ProcessFunction(items); i += StreamCollection.ProcessFunction(23376))
                    {
                        ints[i] = LineOptionsConditionAttribute.ProcessFunction(items[i]);
                    }
                    return ints;
                }
                int[] buf = MenuInvokerConditionAttribute.ProcessFunction((int)TextFileLayoutActionInfo.ProcessFunction(helpers));
                for (int j = StreamCollection.ProcessFunction(23380); j < (int)TextFileLayoutActionInfo.ProcessFunction(helpers); j += StreamCollection.ProcessFunction(23384))
                {
                    buf[j] = helpers[j].Port;
                }
                return buf;
            }
        }
        public int DefaultAllocateLifetime
        {
            get
            {
                return this.uncheckNode;
            }
            set
            {
                // The new value is combined first with MinimumAllocateLifetime by
                // AspectResolver.ProcessFunction, and that result with MaximumAllocateLifetime by
                // AspectResolver.QuoteSymbol. The allocate handler applies the same two steps to a
                // requested lifetime.
                int maximum = this.MaximumAllocateLifetime;
                int minimum = this.MinimumAllocateLifetime;
                int bounded = AspectResolver.ProcessFunction(minimum, value);
                this.uncheckNode = AspectResolver.QuoteSymbol(maximum, bounded);
            }
        }
        public bool ForceDefaultAllocateLifetime
        {
            get
            {
                return this.forceDefaultAllocateLifetime;
            }
            set
            {
                this.forceDefaultAllocateLifetime = value;
            }
        }
        public int MinimumAllocateLifetime
        {
            get
            {
                // Fixed lower bound taken from a StreamCollection value. Having no setter, it
                // changes only with that value, and both the default and the maximum setters
                // combine their input with it.
                return StreamCollection.ProcessFunction(23388);
            }
        }
        public int MaximumAllocateLifetime
        {
            get
            {
                return this.registerQueue;
            }
            set
            {
                int minimum = this.MinimumAllocateLifetime;
                // The maximum is combined with the minimum. DefaultAllocateLifetime is not
                // recomputed here, so a default set earlier keeps its stored value after the
                // maximum changes.
                this.registerQueue = AspectResolver.ProcessFunction(minimum, value);
            }
        }
        public int DefaultRefreshLifetime
        {
            get
            {
                return this.deleteSymbol;
            }
            set
            {
                // Same two-step bounding as DefaultAllocateLifetime, against the refresh limits.
                // The refresh handler applies the same steps to the lifetime a refresh request
                // asks for.
                int maximum = this.MaximumRefreshLifetime;
                int minimum = this.MinimumRefreshLifetime;
                int bounded = AspectResolver.ProcessFunction(minimum, value);
                this.deleteSymbol = AspectResolver.QuoteSymbol(maximum, bounded);
            }
        }
        public bool ForceDefaultRefreshLifetime
        {
            get
            {
                return this.forceDefaultRefreshLifetime;
            }
            set
            {
                this.forceDefaultRefreshLifetime = value;
            }
        }
        public int MinimumRefreshLifetime
        {
            get
            {
                return StreamCollection.ProcessFunction(23392);
            }
        }
        public int MaximumRefreshLifetime
        {
            get
            {
                return this.reduceView;
            }
            set
            {
                int minimum = this.MinimumRefreshLifetime;
                // Combined with MinimumRefreshLifetime in the same way as MaximumAllocateLifetime.
                // DefaultRefreshLifetime keeps whatever value was stored earlier.
                this.reduceView = AspectResolver.ProcessFunction(minimum, value);
            }
        }
        public bool StaleNonceSecurity
        {
            get
            {
                return this.staleNonceSecurity;
            }
            set
            {
                this.staleNonceSecurity = value;
            }
        }
        public void SetCredentialHandler(ControlContext<CredentialRequest, CredentialAnswer> processHelper)
        {
            // A new handler applies from the next credential check on. A check already running
            // keeps using the copy it read from processHelper into a local.
            this.processHelper = processHelper;
            bool isLogActive = LogManager.IsInfoEnabled;
            if (isLogActive)
            {
                string message = ToolboxLoader.ProcessFunction(47254);
                string[] param = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(23396));
                LogManager.Info(message, param);
            }
        }
        public void ClearCredentialHandler()
        {
            // Resets processHelper to FormServiceActionInfo.lastName, the value IsProcessHelperSet
            // compares against, so the dispatcher stops serving request kinds other than binding.
            this.processHelper = FormServiceActionInfo.lastName;
            bool isLogActive = LogManager.IsInfoEnabled;
            if (isLogActive)
            {
                string message = ToolboxLoader.ProcessFunction(47311);
                string[] param = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(23400));
                LogManager.Info(message, param);
            }
        }
        public string PublicIPAddress
        {
            get
            {
                return this.publicIPAddress;
            }
            set
            {
                this.publicIPAddress = value;
            }
        }
        public void Start()
        {
            // Uses a StreamCollection value as the port index and lets Start(int) pick the local
            // addresses.
            this.Start(StreamCollection.ProcessFunction(23404));
        }
        public void Start(int index)
        {
            // The addresses come from BookmarkSite.ProcessFunction called with two flags taken
            // from StreamCollection values. A null or empty list throws before isStarted is
            // touched, so Start can be called again afterwards.
            string[] connectionStrings = BookmarkSite.ProcessFunction(StreamCollection.ProcessFunction(23408) != 0, StreamCollection.ProcessFunction(23412) != 0);
            if ((connectionStrings == null) || ((int)ConnectionResolverActionInfo.ProcessFunction(connectionStrings) == 0))
            {
                string name = ToolboxLoader.ProcessFunction(31904);
                Exception exception = DirectoryInfo.ProcessFunction(name);
                throw exception;
            }
            this.Start(connectionStrings, index);
        }
        public void Start(string connectionString)
        {
            // Wraps the single address in a new string array from
            // SolutionConditionAttribute.ProcessFunction and continues with the default port index
            // of Start(string[]).
            string[] buf = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(23416));
            buf[StreamCollection.ProcessFunction(23420)] = connectionString;
            this.Start(buf);
        }
        public void Start(string[] connectionStrings)
        {
            // Forwards with a port index taken from a StreamCollection value.
            this.Start(connectionStrings, StreamCollection.ProcessFunction(23424));
        }
        /// <summary>
        /// Starts the server on the given local addresses and port: one datagram socket per address
        /// (or one virtual socket on VirtualAdapter), each with its receive loop, the stream
        /// listeners when AutoStart is set, and the nonce rotation. A second call does nothing.
        /// </summary>
        public void Start(string[] connectionStrings, int index)
        {
            if (this.isStarted)
            {
                return;
            }
            this.isStarted = true;
            // The nonce is created and its rotation timer started before any socket is bound, so
            // the first request already finds a nonce to compare against and to send out in error
            // replies.
            this.RegisterPath();
            if (this.virtualAdapter == null)
            {
                // One UdpSocket per address, all bound with the same port index. A bind failure
                // throws from ClearClient(string, int) and ends Start at that point.
                this.contextHelpers = new UdpSocket[connectionStrings.Length];
                for (int i = 0; i < connectionStrings.Length; i++)
                {
                    this.contextHelpers[i] = this.ClearClient(connectionStrings[i], index);
                }
                // Stream listeners are created on the same addresses and port index only when
                // autoStart was set.
                if (this.autoStart)
                {
                    this.devices = new TcpSocket[connectionStrings.Length];
                    for (int i = 0; i < connectionStrings.Length; i++)
                    {
                        this.devices[i] = this.CreateDevice(connectionStrings[i], index);
                    }
                }
            }
            else
            {
                // Virtual mode binds a single VirtualUdpSocket on the adapter's Name and ignores
                // connectionStrings. It leaves contextHelpers null, which later code reads as the
                // virtual-mode marker.
                this.serializers = new VirtualUdpSocket[] { this.ClearClient(index) };
                if (this.autoStart)
                {
                    this.pageSets = new EmulatedDatagramSocket[] { this.CreatePageSet(index) };
                }
            }
            // Each socket enters its receive loop here on the calling thread. A loop ends when
            // ReceiveNext returns false, the UdpSocket reports IsClosed or the VirtualUdpSocket
            // reports IsStopRequested; after that, the CommandCollection handler restarts it while
            // isStarted holds.
            if (this.contextHelpers != null)
            {
                foreach (UdpSocket helper in this.contextHelpers)
                {
                    this.ClearClient(helper, (VirtualUdpSocket) null);
                }
            }
            else
            {
                foreach (VirtualUdpSocket serializer in this.serializers)
                {
                    this.ClearClient((UdpSocket) null, serializer);
                }
            }
            // Accept loops start the same way. Start fills devices only in real mode and pageSets
            // only in virtual mode, and each only when autoStart was set.
            if (this.devices != null)
            {
                foreach (TcpSocket listener in this.devices)
                {
                    this.ClearClient(listener, (EmulatedDatagramSocket) null);
                }
            }
            else if (this.pageSets != null)
            {
                foreach (EmulatedDatagramSocket listener in this.pageSets)
                {
                    this.ClearClient((TcpSocket) null, listener);
                }
            }
        }
        public void Start(string connectionString, int index)
        {
            string[] buf = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(23428));
            buf[StreamCollection.ProcessFunction(23432)] = connectionString;
            this.Start(buf, index);
        }
        private UdpSocket ClearClient(string connectionString, int pid)
        {
            // Creates the server socket for one address. BookmarkSite.ProcessFunction classifies
            // the address string, comparing that result with a StreamCollection value gives the
            // UdpSocket constructor flag, and a reported bind error becomes an exception that
            // stops Start.
            bool error = StreamCollection.ProcessFunction(23608) != 0;
            PluginEventArgs a = BookmarkSite.ProcessFunction(connectionString);
            UdpSocket buf = new UdpSocket((int)a == StreamCollection.ProcessFunction(23612));
            buf.ProcessFunction(connectionString, pid, out error);
            if (error)
            {
                string name = ToolboxLoader.ProcessFunction(49204);
                Exception exception = DirectoryInfo.ProcessFunction(name);
                throw exception;
            }
            return buf;
        }
        private TcpSocket CreateDevice(string connectionString, int pid)
        {
            // Stream counterpart of ClearClient(string, int). It builds a TcpSocket from the same
            // address classification plus two flags taken from StreamCollection values, listens on
            // the address and port index, and throws if Listen reports an error.
            bool error = StreamCollection.ProcessFunction(23616) != 0;
            PluginEventArgs a = BookmarkSite.ProcessFunction(connectionString);
            TcpSocket function = new TcpSocket(StreamCollection.ProcessFunction(23624) != 0, (int)a == StreamCollection.ProcessFunction(23620), StreamCollection.ProcessFunction(23628) != 0);
            function.Listen(connectionString, pid, out error);
            if (error)
            {
                string name = ToolboxLoader.ProcessFunction(49249);
                Exception exception = DirectoryInfo.ProcessFunction(name);
                throw exception;
            }
            return function;
        }
        private VirtualUdpSocket ClearClient(int pid)
        {
            // Binds a VirtualUdpSocket to the adapter returned by
            // RegistryContextConditionAttribute.ProcessFunction(this), using that adapter's Name
            // as the address and pid as the port index.
            EmulatedNetworkAdapter databaseStack = RegistryContextConditionAttribute.ProcessFunction(this);
            VirtualUdpSocket local = new VirtualUdpSocket(databaseStack);
            EmulatedNetworkAdapter stack = RegistryContextConditionAttribute.ProcessFunction(this);
            string connectionString = stack.Name;
            local.ProcessFunction(connectionString, pid);
            return local;
        }
        private EmulatedDatagramSocket CreatePageSet(int index)
        {
            // Same steps as the virtual datagram path, producing the EmulatedDatagramSocket that
            // accepts incoming streams in virtual mode.
            EmulatedNetworkAdapter databaseStack = RegistryContextConditionAttribute.ProcessFunction(this);
            EmulatedDatagramSocket local = new EmulatedDatagramSocket(databaseStack);
            EmulatedNetworkAdapter stack = RegistryContextConditionAttribute.ProcessFunction(this);
            string connectionString = stack.Name;
            local.ProcessFunction(connectionString, index);
            return local;
        }
        public void Stop()
        {
            // Stopping a server that is not running only logs an info message and returns.
            if (!this.isStarted)
            {
                string message = ToolboxLoader.ProcessFunction(49294);
                LogManager.Info(message);
                return;
            }
            // isStarted is cleared first, so completion handlers that run during shutdown see it
            // and do not restart their receive or accept loops.
            this.isStarted = StreamCollection.ProcessFunction(23632) != 0;
            bool isLogActive = LogManager.IsInfoEnabled;
            if (isLogActive)
            {
                string message = ToolboxLoader.ProcessFunction(49363);
                string[] param = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(23636));
                LogManager.Info(message, param);
            }
            // Stops the current nonce timer. RegisterPath replaces nonceTimer on every rotation,
            // so this is the timer of the latest rotation.
            bool ok = this.nonceTimer.QuoteSymbol();
            // Closes server sockets with the same parameterless ProcessFunction call that
            // ReceiveNext uses after a failed receive. Real and virtual socket arrays are never
            // both set by Start, so only one branch has work.
            if (this.contextHelpers != null)
            {
                UdpSocket[] helpers = this.contextHelpers;
                for (int i = StreamCollection.ProcessFunction(23640); i < (int)TextFileLayoutActionInfo.ProcessFunction(helpers); i += StreamCollection.ProcessFunction(23644))
                {
                    helpers[i].ProcessFunction();
                }
            }
            else if (this.serializers != null)
            {
                VirtualUdpSocket[] items = this.serializers;
                for (int i = StreamCollection.ProcessFunction(23648); i < (int)SolutionEditorActionInfo.ProcessFunction(items); i += StreamCollection.ProcessFunction(23652))
                {
                    items[i].ProcessFunction();
                }
            }
            // Listeners were created only when autoStart was set, which is why this block is
            // guarded by the same flag.
            if (this.autoStart)
            {
                if (this.devices != null)
                {
                    TcpSocket[] listeners = this.devices;
                    for (int i = StreamCollection.ProcessFunction(23656); i < (int)XmlFileServiceActionInfo.ProcessFunction(listeners); i += StreamCollection.ProcessFunction(23660))
                    {
                        listeners[i].Close();
                    }
                }
                else if (this.pageSets != null)
                {
                    EmulatedDatagramSocket[] timers = this.pageSets;
                    for (int i = StreamCollection.ProcessFunction(23664); i < (int)PathLoaderActionInfo.ProcessFunction(timers); i += StreamCollection.ProcessFunction(23668))
                    {
                        timers[i].bum();
                    }
                }
            }
            // Parked reservation sockets are closed first, then every allocation is removed and
            // shut down; each of the two steps takes its own lock.
            this.EnableEmulator();
            this.CloseLayouts();
        }
        private void ClearClient(object state)
        {
            // Callback of nonceTimer. Each firing runs RegisterPath, which makes a new nonce and a
            // new timer, so the nonce keeps rotating until Stop stops the latest timer.
            this.RegisterPath();
        }
        private void RegisterPath()
        {
            // Replies built after this point carry the new value, and a request that still holds
            // the old one fails the nonce comparison.
            this.nonce = this.CreateNonce();
            bool isLogActive = LogManager.IsInfoEnabled;
            if (isLogActive)
            {
                // The nonce is logged only when FormTokenConditionAttribute.ProcessFunction(this)
                // holds, the same test the nonce check uses before comparing anything.
                bool ok = FormTokenConditionAttribute.ProcessFunction(this);
                if (ok)
                {
                    string message = ToolboxLoader.ProcessFunction(49422);
                    string[] param = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(23672));
                    param[StreamCollection.ProcessFunction(23676)] = this.nonce;
                    LogManager.Info(message, param);
                }
            }
            // A new PaneTable is created for every rotation and stored in nonceTimer, replacing
            // the reference to the previous one. Its state argument is
            // PackageListConditionAttribute.lastName, which the callback ignores.
            this.nonceTimer = new PaneTable(new Callback<object>(this.ClearClient), PackageListConditionAttribute.lastName);
            try
            {
                // Arms the timer with a StreamCollection interval. A failure is logged at error
                // level and leaves the new nonce in place with no further rotation.
                this.nonceTimer.ProcessFunction(StreamCollection.ProcessFunction(23680));
            }
            catch (Exception error)
            {
                string message = ToolboxLoader.ProcessFunction(49463);
                LogManager.Error(message, error);
            }
        }
        private string CreateNonce()
        {
            // A fresh GUID is converted to bytes by DatabaseQueue.ProcessFunction and then to a
            // string by StubCollection.ProcessFunction, the same conversion used to turn
            // reservation tokens into map keys.
            Guid guid = FunctionContext.ProcessFunction();
            Guid param = guid;
            byte[] buf = DatabaseQueue.ProcessFunction(ref param);
            string str = StubCollection.ProcessFunction(buf);
            return str;
        }
        private string ProcessPciture()
        {
            Guid guid = FunctionContext.ProcessFunction();
            Guid param = guid;
            byte[] buf = DatabaseQueue.ProcessFunction(ref param);
            string str = StubCollection.ProcessFunction(buf);
            // Same GUID-to-string steps as CreateNonce, after which the string passes through
            // ControlInfo.ProcessFunction with two StreamCollection arguments.
            string str2 = ControlInfo.ProcessFunction(str, StreamCollection.ProcessFunction(23684), StreamCollection.ProcessFunction(23688));
            return str2;
        }
        private void ClearClient(UdpSocket provider, VirtualUdpSocket cache)
        {
            // Receive loop for one socket; callers pass exactly one non-null socket. Closure or a
            // stop request is checked before every receive, and otherwise the loop continues as
            // long as ReceiveNext returns true.
            while (true)
            {
                if ((provider != null) && provider.IsClosed)
                {
                    break;
                }
                else if ((cache != null) && cache.IsStopRequested)
                {
                    break;
                }
                else
                {
                    var local0 = this.ReceiveNext(provider, cache);
                    if (!local0)
                    {
                        break;
                    }
                }
            }
        }
        private bool ReceiveNext(UdpSocket provider, VirtualUdpSocket cache)
        {
            try
            {
                // One UdpReceiveArgs is built on first use, with the three datagram handlers
                // attached, and then shared by the loops of all sockets.
                if (this.commandLoader == null)
                {
                    UdpReceiveArgs local = new UdpReceiveArgs(PackageListConditionAttribute.lastName);
                    StreamProviderConditionAttribute.ProcessFunction(local, this.addinEditorHandler);
                    AssemblyTypeConditionAttribute.ProcessFunction(local, this.assistantLoaderHandler);
                    FunctionEventArgsConditionAttribute.ProcessFunction(local, this.commandCollectionHandler);
                    this.commandLoader = local;
                }
                AddinEditor editor = LineTreeActionInfo.lastName;
                AssistantLoader loader = MethodAttributeActionInfo.lastName;
                CommandCollection collection = ToolbarManagerActionInfo.lastName;
                if (provider != null)
                {
                    // When the receive reports ok, its result is handled here on this thread. A
                    // non-null editor is a received datagram and goes to the AddinEditor handler;
                    // otherwise loader goes to the AssistantLoader handler. The two returned flags
                    // decide whether the caller's loop keeps receiving.
                    bool ok = provider.ProcessFunction(this.commandLoader, out editor, out loader, out collection);
                    if (ok)
                    {
                        if (editor != null)
                        {
                            IconDesigner.ProcessFunction(this.addinEditorHandler, editor);
                        }
                        else
                        {
                            MenuItemResolver.ProcessFunction(this.assistantLoaderHandler, loader);
                        }
                        return StreamCollection.ProcessFunction(23692) != 0;
                    }
                    return StreamCollection.ProcessFunction(23696) != 0;
                }
                // Virtual sockets are handed the receive args directly, and their results arrive
                // through the handlers attached to commandLoader.
                cache.ProcessFunction(this.commandLoader);
                return StreamCollection.ProcessFunction(23700) != 0;
            }
            catch (Exception error)
            {
                bool isLogActive = LogManager.IsDebugEnabled;
                if (isLogActive)
                {
                    string message = ToolboxLoader.ProcessFunction(49520);
                    string errorMessage = LineService.ProcessFunction(error);
                    string str2 = DatabaseLayout.ProcessFunction(message, errorMessage);
                    LogManager.Debug(str2);
                }
                // Any exception while receiving closes the socket that failed, using the
                // parameterless call Stop also uses, and the exception text is logged only at
                // debug level.
                if (provider != null)
                {
                    provider.ProcessFunction();
                }
                else
                {
                    cache.ProcessFunction();
                }
                return StreamCollection.ProcessFunction(23704) != 0;
            }
        }
        private void ClearClient(AddinEditor editor)
        {
            try
            {
                // Pulls the socket, the datagram bytes and the sender's address and port out of
                // the completed receive and passes them to the packet handler. Exceptions are
                // dropped here, so a failing datagram does not reach ReceiveNext, whose catch
                // would close the socket.
                UdpSocket indexer = DialogResolverConditionAttribute.ProcessFunction(editor);
                VirtualUdpSocket cache = ReferenceSet.ProcessFunction((PcitureContext) editor);
                byte[] scheduledCommand = ToolboxInvokerConditionAttribute.ProcessFunction(editor);
                string boot = ContextAttributeConditionAttribute.ProcessFunction(editor);
                int listenerType = EditorContextConditionAttribute.ProcessFunction(editor);
                this.ClearClient(indexer, cache, scheduledCommand, new TransportAddress(boot, listenerType));
            }
            catch (Exception)
            {
            }
        }
        private void ClearClient(AssistantLoader loader)
        {
        }
        private void ClearClient(CommandCollection item)
        {
            // Restarts the receive loop for the socket this completion belongs to, unless Stop has
            // cleared isStarted.
            if (this.isStarted)
            {
                UdpSocket indexer = DialogResolverConditionAttribute.ProcessFunction(item);
                VirtualUdpSocket cache = ReferenceSet.ProcessFunction((PcitureContext) item);
                this.ClearClient(indexer, cache);
            }
        }
        private void ClearClient(TcpSocket listener, EmulatedDatagramSocket timer)
        {
            // Runs one accept unless a given socket reports IsClosed. A null argument counts as
            // not closed, so callers pass one socket and null for the other.
            if (((listener == null) || !listener.IsClosed) && ((timer == null) || !timer.IsClosed))
            {
                this.RegisterPath(listener, timer);
            }
        }
        private void RegisterPath(TcpSocket listener, EmulatedDatagramSocket timer)
        {
            try
            {
                // Accept arguments are built once with the three stream handlers and then reused,
                // like commandLoader.
                if (this.clientLoader == null)
                {
                    TcpAcceptArgs local = new TcpAcceptArgs(PackageListConditionAttribute.lastName);
                    ControlHelperConditionAttribute.ProcessFunction(local, this.lineTableHandler);
                    PageSiteConditionAttribute.ProcessFunction(local, this.connectionHandler);
                    TextFileHelperConditionAttribute.ProcessFunction(local, this.formStackHandler);
                    this.clientLoader = local;
                }
                if (listener != null)
                {
                    listener.Accept(this.clientLoader);
                }
                else
                {
                    timer.ProcessFunction(this.clientLoader);
                }
            }
            catch (Exception error)
            {
                bool isLogActive = LogManager.IsDebugEnabled;
                if (isLogActive)
                {
                    string message = ToolboxLoader.ProcessFunction(49607);
                    string errorMessage = LineService.ProcessFunction(error);
                    string str2 = DatabaseLayout.ProcessFunction(message, errorMessage);
                    LogManager.Debug(str2);
                }
                // A failed accept closes the listener with Close, or the emulated socket with bum,
                // and is logged at debug level.
                if (listener != null)
                {
                    listener.Close();
                }
                else
                {
                    timer.bum();
                }
            }
        }
        private void ClearClient(LineTable item)
        {
            try
            {
                TcpSocket function = PaneEventArgsConditionAttribute.ProcessFunction(item);
                EmulatedDatagramSocket function2 = NetworkConverter.ProcessFunction(item);
                // The new TurnTcpConnection receives this server and the accepted socket. It is
                // not stored here; aspectHelpers is filled through the internal
                // ClearClient(TurnTcpConnection) overload. Exceptions are dropped so a bad
                // connection does not reach the accept path.
                new TurnTcpConnection(this, function, function2);
            }
            catch (Exception)
            {
            }
        }
        private void ClearClient(ConnectionEventArgs item)
        {
        }
        private void ClearClient(FormStack item)
        {
            if (this.isStarted)
            {
                // Starts the next accept for the socket that completed, unless Stop has cleared
                // isStarted.
                TcpSocket function = NetworkScopeConditionAttribute.ProcessFunction(item);
                EmulatedDatagramSocket function2 = WindowOptions.ProcessFunction((FileSettings) item);
                this.ClearClient(function, function2);
            }
        }
        private void ClearClient(UdpSocket provider, VirtualUdpSocket cache, byte[] scheduledCommand, TransportAddress callbackInfo)
        {
            // StunMessage.ProcessFunction parses the datagram. When it yields null the datagram is
            // dropped, and when the dispatcher returns null no reply is sent.
            StunMessage loader = StunMessage.ProcessFunction(scheduledCommand);
            if (loader != null)
            {
                StunMessage parent = this.ClearClient(loader, provider, cache, callbackInfo);
                if (parent != null)
                {
                    this.ClearClient(provider, cache, parent, callbackInfo);
                }
            }
        }
        private StunMessage ClearClient(StunMessage command, UdpSocket provider, VirtualUdpSocket cache, TransportAddress callbackInfo)
        {
            // Dispatches by request kind, testing in turn for BindingRequest, AllocateRequest,
            // ConditionSite, EditorAttribute and CommandDesigner; when a test gives null, the next
            // kind is tried. The reply starts as NetworkSetActionInfo.lastName and is returned
            // unchanged when no branch assigns it.
            StunMessage parent = NetworkSetActionInfo.lastName;
            try
            {
                // One event args object per request carries the client's address to both events,
                // and receives the per-kind view object before each event is raised.
                TurnRequestEventArgs event2 = new TurnRequestEventArgs(this, callbackInfo);
                // Binding requests are answered without the nonce and credential checks and
                // without consulting IsProcessHelperSet.
                BindingRequest function = OutlineDesignerActionInfo.ProcessFunction(command);
                if (function != null)
                {
                    if (LogManager.IsDebugEnabled)
                    {
                        string message = ToolboxLoader.ProcessFunction(49692);
                        string[] param = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(23708));
                        param[StreamCollection.ProcessFunction(23712)] = MethodTree.ProcessFunction(callbackInfo);
                        LogManager.Debug(message, param);
                    }
                    // RequestProcessing runs first. When it returns false, the reason text read
                    // back from the event args becomes an error reply built by
                    // ClearClient(StunMessage, TransportAddress, string).
                    bool proceed = this.ClearClient((ToolbarManager) StreamCollection.ProcessFunction(23716), (OutlineToken) StreamCollection.ProcessFunction(23720), event2);
                    if (proceed)
                    {
                        BindingRequest table2 = FileStackActionInfo.ProcessFunction(command);
                        parent = this.ClearClient(table2, callbackInfo);
                        this.bsl((ToolbarManager) StreamCollection.ProcessFunction(23724), (OutlineToken) StreamCollection.ProcessFunction(23728), event2);
                        if (LogManager.IsDebugEnabled)
                        {
                            string message = ToolboxLoader.ProcessFunction(49773);
                            string[] param = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(23732));
                            param[StreamCollection.ProcessFunction(23736)] = MethodTree.ProcessFunction(callbackInfo);
                            LogManager.Debug(message, param);
                        }
                    }
                    else
                    {
                        string text = QueueStreamConditionAttribute.ProcessFunction(event2);
                        parent = this.ClearClient(command, callbackInfo, text);
                    }
                }
                else
                {
                    // Every request kind other than binding is served only when IsProcessHelperSet
                    // holds; otherwise the reply keeps its initial value.
                    if (this.IsProcessHelperSet)
                    {
                        // buffer3 receives the key from the credential check of whichever branch
                        // runs. When it is set, it is attached to the reply after the branches.
                        byte[] buffer3 = ConnectionEventArgsActionInfo.lastName;
                        AllocateRequest function9 = GroupEventArgsActionInfo.ProcessFunction(command);
                        if (function9 != null)
                        {
                            if (LogManager.IsDebugEnabled)
                            {
                                string message = ToolboxLoader.ProcessFunction(49852);
                                string[] param = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(23740));
                                param[StreamCollection.ProcessFunction(23744)] = MethodTree.ProcessFunction(callbackInfo);
                                LogManager.Debug(message, param);
                            }
                            // The event args receive an AllocateRequestView of the request before
                            // RequestProcessing and a second view that also holds the reply before
                            // RequestProcessed. The other branches follow the same pattern with
                            // MethodSet, ControlConverter and Bookmark.
                            DirectoryQueueConditionAttribute.ProcessFunction(event2, new AllocateRequestView(command));
                            bool proceed = this.ClearClient((ToolbarManager) StreamCollection.ProcessFunction(23748), (OutlineToken) StreamCollection.ProcessFunction(23752), event2);
                            if (proceed)
                            {
                                TransportAddress processorInfo;
                                // processorInfo is the address and port of the server socket the
                                // request came in on. The allocate handler binds new relay sockets
                                // on that address.
                                if (provider == null)
                                {
                                    string str2 = XmlFileDictionaryConditionAttribute.ProcessFunction(cache);
                                    int num = LineOptionsConditionAttribute.ProcessFunction(cache);
                                    processorInfo = new TransportAddress(str2, num);
                                }
                                else
                                {
                                    string str3 = provider.Address;
                                    int num2 = provider.Port;
                                    processorInfo = new TransportAddress(str3, num2);
                                }
                                AllocateRequest loader4 = ActivatorActionInfo.ProcessFunction(command);
                                // The producer argument is a StreamCollection value, and the
                                // allocate handler may replace it based on the request's
                                // DialogManager attribute.
                                parent = this.ClearClient(loader4, (OutlineToken) StreamCollection.ProcessFunction(23756), processorInfo, provider, cache, callbackInfo, out buffer3);
                                DirectoryQueueConditionAttribute.ProcessFunction(event2, new AllocateRequestView(command, parent));
                                this.bsl((ToolbarManager) StreamCollection.ProcessFunction(23760), (OutlineToken) StreamCollection.ProcessFunction(23764), event2);
                                if (LogManager.IsDebugEnabled)
                                {
                                    string message = ToolboxLoader.ProcessFunction(49935);
                                    string[] param = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(23768));
                                    param[StreamCollection.ProcessFunction(23772)] = MethodTree.ProcessFunction(callbackInfo);
                                    LogManager.Debug(message, param);
                                }
                            }
                            else
                            {
                                string text2 = QueueStreamConditionAttribute.ProcessFunction(event2);
                                parent = this.ClearClient(command, callbackInfo, text2);
                            }
                        }
                        else
                        {
                            // ConditionSite requests go to the refresh handler, which extends or
                            // releases an existing allocation.
                            ConditionSite function11 = PluginManagerActionInfo.ProcessFunction(command);
                            if (function11 != null)
                            {
                                if (LogManager.IsDebugEnabled)
                                {
                                    string message = ToolboxLoader.ProcessFunction(50016);
                                    string[] param = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(23776));
                                    param[StreamCollection.ProcessFunction(23780)] = MethodTree.ProcessFunction(callbackInfo);
                                    LogManager.Debug(message, param);
                                }
                                IconEditorConditionAttribute.ProcessFunction(event2, new MethodSet(command));
                                bool proceed = this.ClearClient((ToolbarManager) StreamCollection.ProcessFunction(23784), (OutlineToken) StreamCollection.ProcessFunction(23788), event2);
                                if (proceed)
                                {
                                    ConditionSite condition2 = DriveContextActionInfo.ProcessFunction(command);
                                    parent = this.ClearClient(condition2, callbackInfo, out buffer3);
                                    IconEditorConditionAttribute.ProcessFunction(event2, new MethodSet(command, parent));
                                    this.bsl((ToolbarManager) StreamCollection.ProcessFunction(23792), (OutlineToken) StreamCollection.ProcessFunction(23796), event2);
                                    if (LogManager.IsDebugEnabled)
                                    {
                                        string message = ToolboxLoader.ProcessFunction(50097);
                                        string[] param = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(23800));
                                        param[StreamCollection.ProcessFunction(23804)] = MethodTree.ProcessFunction(callbackInfo);
                                        LogManager.Debug(message, param);
                                    }
                                }
                                else
                                {
                                    string text3 = QueueStreamConditionAttribute.ProcessFunction(event2);
                                    parent = this.ClearClient(command, callbackInfo, text3);
                                }
                            }
                            else
                            {
                                // EditorAttribute requests go to the permission handler, which
                                // adds peer addresses to an existing allocation.
                                EditorAttribute function14 = SolutionSiteActionInfo.ProcessFunction(command);
                                if (function14 != null)
                                {
                                    if (LogManager.IsDebugEnabled)
                                    {
                                        string message = ToolboxLoader.ProcessFunction(50176);
                                        string[] param = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(23808));
                                        param[StreamCollection.ProcessFunction(23812)] = MethodTree.ProcessFunction(callbackInfo);
                                        LogManager.Debug(message, param);
                                    }
                                    DiskLoaderConditionAttribute.ProcessFunction(event2, new ControlConverter(command));
                                    bool proceed = this.ClearClient((ToolbarManager) StreamCollection.ProcessFunction(23816), (OutlineToken) StreamCollection.ProcessFunction(23820), event2);
                                    if (proceed)
                                    {
                                        EditorAttribute attribute2 = IconResolverActionInfo.ProcessFunction(command);
                                        parent = this.ClearClient(attribute2, callbackInfo, out buffer3);
                                        DiskLoaderConditionAttribute.ProcessFunction(event2, new ControlConverter(command, parent));
                                        this.bsl((ToolbarManager) StreamCollection.ProcessFunction(23824), (OutlineToken) StreamCollection.ProcessFunction(23828), event2);
                                        if (LogManager.IsDebugEnabled)
                                        {
                                            string message = ToolboxLoader.ProcessFunction(50277);
                                            string[] param = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(23832));
                                            param[StreamCollection.ProcessFunction(23836)] = MethodTree.ProcessFunction(callbackInfo);
                                            LogManager.Debug(message, param);
                                        }
                                    }
                                    else
                                    {
                                        string text4 = QueueStreamConditionAttribute.ProcessFunction(event2);
                                        parent = this.ClearClient(command, callbackInfo, text4);
                                    }
                                }
                                else
                                {
                                    // CommandDesigner messages are forwarded to a peer through the
                                    // allocation. No reply is assigned, and this branch goes
                                    // through neither the nonce check nor the credential check.
                                    CommandDesigner function17 = ConnectionProviderActionInfo.ProcessFunction(command);
                                    if (function17 != null)
                                    {
                                        NodeSerializerConditionAttribute.ProcessFunction(event2, new Bookmark(command));
                                        bool proceed = this.ClearClient((ToolbarManager) StreamCollection.ProcessFunction(23840), (OutlineToken) StreamCollection.ProcessFunction(23844), event2);
                                        if (proceed)
                                        {
                                            CommandDesigner designer2 = TemplateInvokerActionInfo.ProcessFunction(command);
                                            LineLayout activeBookmark = this.ClearClient(designer2, callbackInfo);
                                            NodeSerializerConditionAttribute.ProcessFunction(event2, new Bookmark(command, activeBookmark));
                                            this.bsl((ToolbarManager) StreamCollection.ProcessFunction(23848), (OutlineToken) StreamCollection.ProcessFunction(23852), event2);
                                        }
                                        else
                                        {
                                            string text5 = QueueStreamConditionAttribute.ProcessFunction(event2);
                                            parent = this.ClearClient(command, callbackInfo, text5);
                                        }
                                    }
                                }
                            }
                        }
                        // When a credential key was produced, the reply receives a RegistryStack
                        // built from it followed by a LineOptions attribute, added after every
                        // attribute the handler already put on it.
                        if (buffer3 != null)
                        {
                            parent.ProcessFunction(new RegistryStack(buffer3));
                            parent.ProcessFunction(new LineOptions());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions from any handler, including the typed ones the checks throw, become
                // an error reply here. EditorStream.ProcessFunction gives the request's message
                // class; for the class matching a StreamCollection value, no error reply is built
                // and whatever parent holds so far is returned.
                StunMessageClass function18 = EditorStream.ProcessFunction(command);
                if (((int) function18) != StreamCollection.ProcessFunction(23856))
                {
                    parent = this.ClearClient(command, callbackInfo, ex);
                }
            }
            return parent;
        }
        internal bool ClearClient(ToolbarManager evt, OutlineToken dispatcher, TurnRequestEventArgs processor)
        {
            // Stamps the event args with the two kind values and raises RequestProcessing when it
            // has subscribers. It then reads a flag back through
            // DeploymentManagerConditionAttribute.ProcessFunction and returns that flag compared
            // with a StreamCollection value, so a subscriber that changes the flag decides whether
            // the caller proceeds.
            ConfigSiteConditionAttribute.ProcessFunction(processor, evt);
            ReferenceOptionsConditionAttribute.ProcessFunction(processor, dispatcher);
            Callback<TurnRequestEventArgs> handler = this.RequestProcessing;
            if (handler != null)
            {
                MenuContextConditionAttribute.ProcessFunction(handler, processor);
            }
            bool function = DeploymentManagerConditionAttribute.ProcessFunction(processor);
            return ((function ? 1 : 0) == StreamCollection.ProcessFunction(23860));
        }
        /// <summary>
        /// Counterpart raised after a request was handled: same stamping, then RequestProcessed.
        /// Nothing is read back, so subscribers cannot change the outcome at this point.
        /// </summary>
        internal void bsl(ToolbarManager evt, OutlineToken dispatcher, TurnRequestEventArgs processor)
        {
            ConfigSiteConditionAttribute.ProcessFunction(processor, evt);
            ReferenceOptionsConditionAttribute.ProcessFunction(processor, dispatcher);
            Callback<TurnRequestEventArgs> handler = this.RequestProcessed;
            if (handler != null)
            {
                MenuContextConditionAttribute.ProcessFunction(handler, processor);
            }
        }
        internal StunMessage ClearClient(StunMessage loader, TransportAddress callbackInfo, string errorText)
        {
            // Wraps the reason text in the exception from DirectoryInfo.ProcessFunction, so it
            // goes through the same mapping from exception type to error code as a thrown
            // exception.
            Exception function4 = DirectoryInfo.ProcessFunction(errorText);
            StunMessage loader2 = this.ClearClient(loader, callbackInfo, function4);
            return loader2;
        }
        internal StunMessage ClearClient(StunMessage loader, TransportAddress callbackInfo, Exception failure)
        {
            // The error reply is built from the request's Type, a message class from a
            // StreamCollection value and the request's bytes from DialogOptions.ProcessFunction,
            // so it answers the same request.
            Type function = StreamFactory.QuoteSymbol(loader);
            int messageType = StreamCollection.ProcessFunction(23864);
            byte[] scheduledCommand = DialogOptions.ProcessFunction(loader);
            StunMessage parent = StunMessage.ProcessFunction(function, (StunMessageClass) messageType, scheduledCommand);
            Type type2 = AddinServiceConditionAttribute.ProcessFunction(failure);
            // VectorLayout.bou maps the type of the exception to an error code. Zero means the
            // type has no code: the exception is logged at error level with the client's address,
            // and a StreamCollection fallback code is used instead.
            int num = VectorLayout.bou(type2);
            if (num == 0)
            {
                bool error = LogManager.IsErrorEnabled;
                if (error)
                {
                    string message = ToolboxLoader.ProcessFunction(50376);
                    string str2 = MethodTree.ProcessFunction(callbackInfo);
                    string text = DatabaseLayout.ProcessFunction(message, str2);
                    LogManager.Error(text, failure);
                }
                num = StreamCollection.ProcessFunction(23868);
            }
            // The reply carries the code together with the text from GetErrorText, which is null
            // for codes that have no text.
            parent.ProcessFunction(new XmlFileDictionary(num, this.GetErrorText(num)));
            // For two particular codes, the reply also carries the current nonce when one exists,
            // and a PcitureTree built from
            // TreeNodeDictionaryConditionAttribute.ProcessFunction(this) when that value is not
            // null.
            if ((num == StreamCollection.ProcessFunction(23872)) || (num == StreamCollection.ProcessFunction(23876)))
            {
                if (this.nonce != null)
                {
                    parent.ProcessFunction(new DriveLayout(this.nonce));
                }
                string instanceName = TreeNodeDictionaryConditionAttribute.ProcessFunction(this);
                if (instanceName != null)
                {
                    string text3 = TreeNodeDictionaryConditionAttribute.ProcessFunction(this);
                    parent.ProcessFunction(new PcitureTree(text3));
                }
            }
            return parent;
        }
        private string GetErrorText(int code)
        {
            // Maps a code to its text in three bands split by two StreamCollection limits. Within
            // a band, some codes are compared directly and runs of neighbouring codes are matched
            // by their offset from a base; for example, the first band's base plus 3 returns the
            // text for case 3. Codes without text, including gaps such as offset 2 there, return
            // null.
            if (code <= StreamCollection.ProcessFunction(23880))
            {
                if (code == StreamCollection.ProcessFunction(23884))
                {
                    return ToolboxLoader.ProcessFunction(50508);
                }
                switch (code - StreamCollection.ProcessFunction(23888))
                {
                    case 0:
                        return ToolboxLoader.ProcessFunction(50535);
                    case 1:
                        return ToolboxLoader.ProcessFunction(50558);
                    case 2:
                        return null;
                    case 3:
                        return ToolboxLoader.ProcessFunction(50693);
                    case 4:
                        return ToolboxLoader.ProcessFunction(50489);
                }
                if (code == StreamCollection.ProcessFunction(23892))
                {
                    return ToolboxLoader.ProcessFunction(50583);
                }
                return null;
            }
            if (code <= StreamCollection.ProcessFunction(23896))
            {
                switch (code - StreamCollection.ProcessFunction(23900))
                {
                    case 0:
                        return ToolboxLoader.ProcessFunction(50712);
                    case 1:
                        return ToolboxLoader.ProcessFunction(50618);
                    case 2:
                    case 3:
                        return null;
                    case 4:
                        return ToolboxLoader.ProcessFunction(50751);
                    case 5:
                        return ToolboxLoader.ProcessFunction(50786);
                    case 6:
                    case 7:
                    case 8:
                        return null;
                    case 9:
                        return ToolboxLoader.ProcessFunction(50847);
                    case 10:
                        return ToolboxLoader.ProcessFunction(50898);
                }
                switch (code - StreamCollection.ProcessFunction(23904))
                {
                    case 0:
                        return ToolboxLoader.ProcessFunction(50957);
                    case 1:
                        return ToolboxLoader.ProcessFunction(50666);
                }
                return null;
            }
            if (code == StreamCollection.ProcessFunction(23908))
            {
                return ToolboxLoader.ProcessFunction(50641);
            }
            if (code == StreamCollection.ProcessFunction(23912))
            {
                return ToolboxLoader.ProcessFunction(51006);
            }
            return null;
        }
        private BindingResponse ClearClient(BindingRequest stream, TransportAddress callbackInfo)
        {
            // The binding reply copies the request's bytes and carries the sender's address and
            // port twice: in a ResourceContext that also takes the request's bytes, and in a plain
            // EditorStack.
            byte[] data = DialogOptions.ProcessFunction(stream);
            BindingResponse local = new BindingResponse(data, StreamCollection.ProcessFunction(23916) != 0);
            string str2 = Addin.ProcessFunction(callbackInfo);
            int num = ToolboxType.ProcessFunction(callbackInfo);
            byte[] buffer2 = DialogOptions.ProcessFunction(stream);
            local.ProcessFunction(new ResourceContext(str2, num, buffer2));
            string str3 = Addin.ProcessFunction(callbackInfo);
            int num2 = ToolboxType.ProcessFunction(callbackInfo);
            local.ProcessFunction(new EditorStack(str3, num2));
            return local;
        }
        internal void ClearClient(StunMessage loader, TransportAddress callbackInfo, DockingPaneFactory position)
        {
            // Nonce check. It returns quietly when the inner test succeeds; otherwise it throws
            // ToolbarProvider or XmlFileScope depending on the second flag, and the dispatcher's
            // catch turns that exception type into the error code. position only labels the log
            // message.
            bool symbols = StreamCollection.ProcessFunction(23920) != 0;
            bool flag = this.ClearClient(loader, out symbols);
            if (!flag)
            {
                if (symbols)
                {
                    bool isLogActive = LogManager.IsDebugEnabled;
                    if (isLogActive)
                    {
                        string message = ToolboxLoader.ProcessFunction(51049);
                        string[] item = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(23924));
                        item[StreamCollection.ProcessFunction(23928)] = this.ClearClient(position);
                        item[StreamCollection.ProcessFunction(23932)] = MethodTree.ProcessFunction(callbackInfo);
                        LogManager.Debug(message, item);
                    }
                    // Because the exception type chooses the error code, the error code changes if
                    // this throw is replaced by a different exception type.
                    throw new ToolbarProvider();
                }
                bool error = LogManager.IsDebugEnabled;
                if (error)
                {
                    string message = ToolboxLoader.ProcessFunction(51158);
                    string[] buffer = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(23936));
                    buffer[StreamCollection.ProcessFunction(23940)] = this.ClearClient(position);
                    buffer[StreamCollection.ProcessFunction(23944)] = MethodTree.ProcessFunction(callbackInfo);
                    LogManager.Debug(message, buffer);
                }
                throw new XmlFileScope();
            }
        }
        internal bool ClearClient(StunMessage loader, out bool cancel)
        {
            // When FormTokenConditionAttribute.ProcessFunction(this) is false, or the request has
            // no DriveLayout, both the result and cancel come from StreamCollection values and
            // nothing is compared. Otherwise cancel takes a third StreamCollection value, and the
            // result is StubLayout.ProcessFunction comparing the request's DriveLayout text with
            // the current nonce.
            bool flag = FormTokenConditionAttribute.ProcessFunction(this);
            if (!flag)
            {
                cancel = StreamCollection.ProcessFunction(23948) != 0;
                return (StreamCollection.ProcessFunction(23952) != 0);
            }
            DriveLayout layout2 = loader.bnz();
            if (layout2 == null)
            {
                cancel = StreamCollection.ProcessFunction(23956) != 0;
                return (StreamCollection.ProcessFunction(23960) != 0);
            }
            cancel = StreamCollection.ProcessFunction(23964) != 0;
            string a = layout2.get_QuoteSymbol();
            bool flag2 = StubLayout.ProcessFunction(a, this.nonce);
            return flag2;
        }
        internal void ClearClient(StunMessage loader, TransportAddress callbackInfo, DockingPaneFactory position, out byte[] processor)
        {
            bool error = StreamCollection.ProcessFunction(23968) != 0;
            // Credential check. The inner test must succeed or ToolbarProvider is thrown; the
            // warning is logged only when the inner test left requiresClient false. On success,
            // processor holds the key the dispatcher attaches to the reply.
            bool flag = this.ClearClient(loader, position, out error, out processor);
            if (!flag)
            {
                if (!error)
                {
                    bool server = LogManager.IsWarnEnabled;
                    if (server)
                    {
                        string message = ToolboxLoader.ProcessFunction(51263);
                        string[] item = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(23972));
                        item[StreamCollection.ProcessFunction(23976)] = this.ClearClient(position);
                        item[StreamCollection.ProcessFunction(23980)] = MethodTree.ProcessFunction(callbackInfo);
                        LogManager.Warn(message, item);
                    }
                }
                throw new ToolbarProvider();
            }
        }
        internal bool ClearClient(StunMessage loader, DockingPaneFactory position, out bool requiresClient, out byte[] scheduledCommand)
        {
            // ComponentEditor, PcitureTree and RegistryStack must all be present. If any is
            // missing, the key is null and the result is a StreamCollection value.
            ComponentEditor editor2 = loader.bod();
            PcitureTree tree2 = loader.boa();
            RegistryStack stack2 = loader.bny();
            if ((editor2 == null) || ((tree2 == null) || (stack2 == null)))
            {
                requiresClient = StreamCollection.ProcessFunction(23984) != 0;
                scheduledCommand = null;
                return (StreamCollection.ProcessFunction(23988) != 0);
            }
            requiresClient = StreamCollection.ProcessFunction(23992) != 0;
            // With a credential callback, its answer for the two request strings and position
            // decides, and a null answer rejects the request. Without a callback, the key is null
            // and a StreamCollection value is returned.
            ControlContext<CredentialRequest, CredentialAnswer> helper = this.processHelper;
            if (helper != null)
            {
                string str = editor2.get_QuoteSymbol();
                string str2 = tree2.get_QuoteSymbol();
                CredentialRequest property = new CredentialRequest(str, str2, position);
                CredentialAnswer service2 = FormConditionAttribute.ProcessFunction(helper, property);
                if (service2 == null)
                {
                    scheduledCommand = null;
                    return (StreamCollection.ProcessFunction(23996) != 0);
                }
                // If the answer has a DatabaseSite string, the key is derived by
                // PageInvoker.ProcessFunction from the two request strings and that string.
                // Otherwise the answer supplies the key bytes directly through
                // DialogManagerConditionAttribute.ProcessFunction.
                string position2 = DatabaseSiteConditionAttribute.ProcessFunction(service2);
                if (position2 != null)
                {
                    string processId = editor2.get_QuoteSymbol();
                    string identifier = tree2.get_QuoteSymbol();
                    string scriptParameter = DatabaseSiteConditionAttribute.ProcessFunction(service2);
                    scheduledCommand = PageInvoker.ProcessFunction(processId, identifier, scriptParameter);
                }
                else
                {
                    scheduledCommand = DialogManagerConditionAttribute.ProcessFunction(service2);
                }
                // The request's RegistryStack is verified against that key, and the outcome of
                // Verify is the outcome of the check.
                bool flag2 = stack2.Verify(scheduledCommand);
                return flag2;
            }
            scheduledCommand = null;
            return (StreamCollection.ProcessFunction(24000) != 0);
        }
        private bool ClearClient(LineLayout instance, StunMessage loader)
        {
            // Checks that a refresh or permission request uses the same identity as the
            // allocation. The allocation's ProcessSettingsConditionAttribute string must match the
            // request's ComponentEditor text, and its ViewDictionaryConditionAttribute string the
            // PcitureTree text, both compared with StubLayout.ProcessFunction. A missing attribute
            // or a first mismatch returns a StreamCollection value without the second comparison.
            ComponentEditor editor2 = loader.bod();
            PcitureTree tree2 = loader.boa();
            RegistryStack stack2 = loader.bny();
            if ((editor2 == null) || ((tree2 == null) || (stack2 == null)))
            {
                return (StreamCollection.ProcessFunction(24004) != 0);
            }
            string processId = ProcessSettingsConditionAttribute.ProcessFunction(instance);
            string str2 = editor2.get_QuoteSymbol();
            bool flag = StubLayout.ProcessFunction(processId, str2);
            if (flag)
            {
                string buf = ViewDictionaryConditionAttribute.ProcessFunction(instance);
                string identifier = tree2.get_QuoteSymbol();
                bool flag2 = StubLayout.ProcessFunction(buf, identifier);
                return flag2;
            }
            return (StreamCollection.ProcessFunction(24008) != 0);
        }
        private string ClearClient(DockingPaneFactory position)
        {
            // Log label for the request kind being checked. A value outside the three offsets from
            // the base falls through to a generic text.
            switch (((int) position) - StreamCollection.ProcessFunction(24012))
            {
                case 0:
                    return ToolboxLoader.ProcessFunction(51388);
                case 1:
                    return ToolboxLoader.ProcessFunction(51405);
                case 2:
                    return ToolboxLoader.ProcessFunction(51440);
                default:
                    return ToolboxLoader.ProcessFunction(7192);
            }
        }
        internal DeviceLayout ClearClient(AllocateRequest loader, OutlineToken producer, TransportAddress processorInfo, UdpSocket provider, VirtualUdpSocket cache, TransportAddress callbackInfo, out byte[] scheduledCommand)
        {
            // Overload for the dispatcher that discards the allocation object returned through
            // warehouse.
            LineLayout warehouse = ProcessHelperActionInfo.lastName;
            DeviceLayout layout = this.ClearClient(loader, producer, processorInfo, provider, cache, callbackInfo, out scheduledCommand, out warehouse);
            return layout;
        }
        internal DeviceLayout ClearClient(AllocateRequest loader, OutlineToken producer, TransportAddress processorInfo, UdpSocket provider, VirtualUdpSocket cache, TransportAddress callbackInfo, out byte[] scheduledCommand, out LineLayout warehouse)
        {
            // Nonce check first, then credential check. Either one throws on failure, so nothing
            // below runs for a rejected request, and scheduledCommand holds the key once both have
            // passed.
            this.ClearClient(loader, callbackInfo, (DockingPaneFactory) StreamCollection.ProcessFunction(24016));
            this.ClearClient(loader, callbackInfo, (DockingPaneFactory) StreamCollection.ProcessFunction(24020), out scheduledCommand);
            DialogManager dialogManager = loader.bop();
            ConfigSite configSite = loader.boq();
            DatabaseSite databaseSite = loader.bon();
            TreeNodeDictionary nodeDictionary = loader.bom();
            ProcessSettings processSettings = loader.boo();
            ComponentEditor editor2 = loader.bod();
            PcitureTree tree2 = loader.boa();
            RegistryStack stack = loader.bny();
            // layoutsLock is held for the rest of the method, including socket binding and the
            // lookups that take the lock again. Two allocate requests from one client address are
            // therefore handled one after the other, and the second one finds the entry the first
            // created.
            bool lockTaken = StreamCollection.ProcessFunction(24024) != 0;
            object lockObject = null;
            try
            {
                lockObject = this.layoutsLock;
                ToolbarList.ProcessFunction(lockObject, ref lockTaken);
                LineLayout existing = ProcessHelperActionInfo.lastName;
                // An unexpired allocation for this client is accepted only as a repeat of the same
                // request. Its stored request bytes must equal this request's bytes, in which case
                // the success reply is rebuilt from the existing allocation; otherwise
                // DeploymentManager is thrown. Expired entries are purged by the lookup itself.
                bool ok = this.ClearClient(callbackInfo, out existing);
                if (ok)
                {
                    byte[] buf = EditorSerializerConditionAttribute.ProcessFunction(existing);
                    byte[] buffer2 = DialogOptions.ProcessFunction(loader);
                    bool same = PathEditor.QuoteSymbol(buf, buffer2);
                    if (!same)
                    {
                        if (LogManager.IsErrorEnabled)
                        {
                            string message = ToolboxLoader.ProcessFunction(51455);
                            string[] param = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(24028));
                            param[StreamCollection.ProcessFunction(24032)] = MethodTree.ProcessFunction(callbackInfo);
                            LogManager.Error(message, param);
                        }
                        throw new DeploymentManager();
                    }
                    int identity = existing.QuoteSymbol;
                    if (LogManager.IsDebugEnabled)
                    {
                        string message = ToolboxLoader.ProcessFunction(51621);
                        string[] param = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(24036));
                        param[StreamCollection.ProcessFunction(24040)] = StreamConverter.ProcessFunction(ref identity);
                        param[StreamCollection.ProcessFunction(24044)] = MethodTree.ProcessFunction(callbackInfo);
                        LogManager.Debug(message, param);
                    }
                    warehouse = existing;
                    return this.ClearClient(loader, existing, callbackInfo);
                }
                // A request without a DialogManager attribute is rejected with PartitionScope.
                if (dialogManager == null)
                {
                    if (LogManager.IsErrorEnabled)
                    {
                        string message = ToolboxLoader.ProcessFunction(51712);
                        string[] param = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(24048));
                        param[StreamCollection.ProcessFunction(24052)] = MethodTree.ProcessFunction(callbackInfo);
                        LogManager.Error(message, param);
                    }
                    throw new PartitionScope();
                }
                // When producer equals one particular StreamCollection value, the DialogManager
                // byte selects the transport. The get_QuoteSymbol value rewrites producer to
                // another StreamCollection value, the get_HideForm value leaves it unchanged, and
                // any other byte throws PaneEventArgs.
                if (((int) producer) == StreamCollection.ProcessFunction(24056))
                {
                    byte flags = ContextConditionAttribute.ProcessFunction(dialogManager);
                    if (flags == DialogManager.get_QuoteSymbol())
                    {
                        producer = (OutlineToken) StreamCollection.ProcessFunction(24060);
                    }
                    else
                    {
                        byte flags4 = ContextConditionAttribute.ProcessFunction(dialogManager);
                        if (flags4 != DialogManager.get_HideForm())
                        {
                            if (LogManager.IsErrorEnabled)
                            {
                                string message = ToolboxLoader.ProcessFunction(51850);
                                string[] param = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(24064));
                                param[StreamCollection.ProcessFunction(24068)] = MethodTree.ProcessFunction(callbackInfo);
                                LogManager.Error(message, param);
                            }
                            throw new PaneEventArgs();
                        }
                    }
                }
                // For a second producer value, the DialogManager byte must be the get_QuoteSymbol
                // value, or PaneEventArgs is thrown.
                if (((int) producer) == StreamCollection.ProcessFunction(24072))
                {
                    byte local11 = ContextConditionAttribute.ProcessFunction(dialogManager);
                    if (local11 != DialogManager.get_QuoteSymbol())
                    {
                        if (LogManager.IsErrorEnabled)
                        {
                            string message = ToolboxLoader.ProcessFunction(52036);
                            string[] param = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(24076));
                            param[StreamCollection.ProcessFunction(24080)] = MethodTree.ProcessFunction(callbackInfo);
                            LogManager.Error(message, param);
                        }
                        throw new PaneEventArgs();
                    }
                }
                // For a third producer value, none of TreeNodeDictionary, DatabaseSite or
                // ConfigSite may be present; any one of them makes the request fail with
                // PartitionScope.
                if (((int) producer) == StreamCollection.ProcessFunction(24084))
                {
                    if ((nodeDictionary != null) || (databaseSite != null) || (configSite != null))
                    {
                        if (LogManager.IsErrorEnabled)
                        {
                            string message = ToolboxLoader.ProcessFunction(52208);
                            string[] param = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(24088));
                            param[StreamCollection.ProcessFunction(24092)] = MethodTree.ProcessFunction(callbackInfo);
                            LogManager.Error(message, param);
                        }
                        throw new PartitionScope();
                    }
                }
                // For a fourth producer value, ConfigSite and DatabaseSite together are rejected.
                // A request may name a reserved socket with ConfigSite or ask for a new
                // reservation through DatabaseSite, but not both.
                if ((((int) producer) == StreamCollection.ProcessFunction(24096)) && (configSite != null) && (databaseSite != null))
                {
                    if (LogManager.IsErrorEnabled)
                    {
                        string message = ToolboxLoader.ProcessFunction(52450);
                        string[] param = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(24100));
                        param[StreamCollection.ProcessFunction(24104)] = MethodTree.ProcessFunction(callbackInfo);
                        LogManager.Error(message, param);
                    }
                    throw new PartitionScope();
                }
                // The lifetime starts at DefaultAllocateLifetime. A ProcessSettings attribute
                // replaces it with the requested value, combined with the minimum and then the
                // maximum as in the DefaultAllocateLifetime setter, unless
                // EditorAttributeConditionAttribute.ProcessFunction(this) holds.
                int lifetime = this.DefaultAllocateLifetime;
                if (processSettings != null)
                {
                    bool forced = EditorAttributeConditionAttribute.ProcessFunction(this);
                    if (!forced)
                    {
                        int maximum = this.MaximumAllocateLifetime;
                        int minimum = this.MinimumAllocateLifetime;
                        int requested = DeploymentToken.ProcessFunction(processSettings);
                        int bounded = AspectResolver.ProcessFunction(minimum, requested);
                        lifetime = AspectResolver.QuoteSymbol(maximum, bounded);
                    }
                }
                // Datagram relay: the relay socket is either a reserved one claimed through its
                // ConfigSite token or a newly bound one.
                if (((int) producer) == StreamCollection.ProcessFunction(24108))
                {
                    UdpSocket helper = CommandEventArgsActionInfo.lastName;
                    VirtualUdpSocket serializer = QueueSerializerActionInfo.lastName;
                    if (configSite != null)
                    {
                        // The ConfigSite bytes become a string key the same way reservation tokens
                        // do. A hit removes the entry, so the reservation's timer later finds
                        // nothing to close.
                        byte[] buffer3 = WindowFactory.ProcessFunction(configSite);
                        string key = StubCollection.ProcessFunction(buffer3);
                        bool mapLockTaken = StreamCollection.ProcessFunction(24112) != 0;
                        object mapLockObject = null;
                        try
                        {
                            mapLockObject = this.mapLock;
                            // mapLock is taken here while layoutsLock is already held; the
                            // reservation path reached from this method nests the two locks in the
                            // same order.
                            ToolbarList.ProcessFunction(mapLockObject, ref mapLockTaken);
                            if (this.contextHelpers != null)
                            {
                                bool found = PackageScopeConditionAttribute.ProcessFunction(this.contextHelperMap, key, ref helper);
                                if (found)
                                {
                                    bool removed = IconTreeConditionAttribute.ProcessFunction(this.contextHelperMap, key);
                                }
                            }
                            else
                            {
                                bool found = ActivityDesignerConditionAttribute.ProcessFunction(this.serializerMap, key, ref serializer);
                                if (found)
                                {
                                    bool removed = ClientSiteConditionAttribute.ProcessFunction(this.serializerMap, key);
                                }
                            }
                        }
                        finally
                        {
                            if (mapLockTaken)
                            {
                                TemplateStack.ProcessFunction(mapLockObject);
                            }
                        }
                    }
                    byte[] requestHeader = ConnectionEventArgsActionInfo.lastName;
                    // With no reserved socket, a new relay socket is bound, possibly with a paired
                    // reservation; requestHeader then holds the new reservation token.
                    if ((helper == null) && (serializer == null))
                    {
                        // The arguments are passed in the opposite order of the parameter names.
                        // The callee's callbackInfo receives processorInfo, the server's local
                        // address the relay socket is bound on, and its processorInfo receives the
                        // client's address, which it uses only in log messages.
                        this.ClearClient(processorInfo, databaseSite, callbackInfo, out helper, out serializer, out requestHeader);
                    }
                    byte[] buf12 = DialogOptions.ProcessFunction(loader);
                    string a = editor2.get_QuoteSymbol();
                    string str12 = tree2.get_QuoteSymbol();
                    // The allocation receives the server socket the request arrived on, the
                    // request bytes, the reservation token, the relay socket, the client address,
                    // the two identity strings and the lifetime. It also gets two callbacks:
                    // ClearClient(BookmarkDesigner) for data from peers and
                    // ClearClient(TransportAddress) for removal.
                    ToolbarResolver resolver2 = new ToolbarResolver(provider, cache, buf12, requestHeader, helper, serializer, callbackInfo, a, str12, lifetime, new Callback<BookmarkDesigner>(this.ClearClient), new Callback<TransportAddress>(this.ClearClient));
                    warehouse = resolver2;
                    string str13 = MethodTree.ProcessFunction(callbackInfo);
                    // The allocation is entered in layouts under the client's address string
                    // before GenerateFile is called on it.
                    DiskProviderConditionAttribute.ProcessFunction(this.layouts, str13, warehouse);
                    resolver2.GenerateFile();
                    return this.ClearClient(loader, warehouse, callbackInfo);
                }
                // Stream relay: a listener is bound through the TryCreateDevice loop and wrapped
                // in a TurnTcpAllocation with the same kind of arguments, except that its data
                // callback takes a ReferenceCollection.
                if (((int) producer) == StreamCollection.ProcessFunction(24116))
                {
                    TcpSocket listener = AssistantCollectionActionInfo.lastName;
                    EmulatedDatagramSocket timer = ToolbarFactoryActionInfo.lastName;
                    if ((listener == null) && (timer == null))
                    {
                        this.ClearClient(processorInfo, callbackInfo, out listener, out timer);
                    }
                    byte[] buffer4 = DialogOptions.ProcessFunction(loader);
                    string text = editor2.get_QuoteSymbol();
                    string str16 = tree2.get_QuoteSymbol();
                    TurnTcpAllocation queue2 = new TurnTcpAllocation(buffer4, listener, timer, callbackInfo, text, str16, lifetime, new Callback<ReferenceCollection>(this.ClearClient), new Callback<TransportAddress>(this.ClearClient));
                    warehouse = queue2;
                    string str17 = MethodTree.ProcessFunction(callbackInfo);
                    DiskProviderConditionAttribute.ProcessFunction(this.layouts, str17, warehouse);
                    queue2.GenerateFile();
                    return this.ClearClient(loader, warehouse, callbackInfo);
                }
                // Any other producer value is rejected with PaneEventArgs.
                throw new PaneEventArgs();
            }
            finally
            {
                if (lockTaken)
                {
                    TemplateStack.ProcessFunction(lockObject);
                }
            }
        }
        private void ClearClient(ReferenceCollection extension)
        {
        }
        private DeviceLayout ClearClient(AllocateRequest loader, LineLayout warehouse, TransportAddress callbackInfo)
        {
            // Success reply. The relayed address is the text from
            // DialogAttributeConditionAttribute.ProcessFunction(this), except that when
            // BuilderLayout.ProcessFunction holds for that text the allocation's own
            // ProcessFunction address is used. The port is taken from the allocation's QuoteSymbol
            // in every case.
            byte[] scheduledCommand = DialogOptions.ProcessFunction(loader);
            DeviceLayout parent = new DeviceLayout(scheduledCommand, StreamCollection.ProcessFunction(24120) != 0);
            string text = DialogAttributeConditionAttribute.ProcessFunction(this);
            bool flag = BuilderLayout.ProcessFunction(text);
            string str;
            if (flag)
            {
                str = warehouse.ProcessFunction;
            }
            else
            {
                str = DialogAttributeConditionAttribute.ProcessFunction(this);
            }
            int identifier = warehouse.QuoteSymbol;
            byte[] buf = DialogOptions.ProcessFunction(loader);
            parent.ProcessFunction(new ReferenceOptions(str, identifier, buf));
            // The lifetime reported is the allocation's own Lifetime, not the value computed from
            // the request.
            int lifetime = warehouse.Lifetime;
            parent.ProcessFunction(new ProcessSettings(lifetime));
            // When the allocation holds a reservation token, the token is returned as a
            // ConfigSite, the attribute a later allocate request presents to claim the reserved
            // socket.
            byte[] buf3 = CommandDesignerConditionAttribute.ProcessFunction(warehouse);
            if (buf3 != null)
            {
                byte[] buf4 = CommandDesignerConditionAttribute.ProcessFunction(warehouse);
                parent.ProcessFunction(new ConfigSite(buf4));
            }
            // The client's address closes the reply in the same two forms as in a binding reply.
            string str5 = Addin.ProcessFunction(callbackInfo);
            int num4 = ToolboxType.ProcessFunction(callbackInfo);
            byte[] buffer4 = DialogOptions.ProcessFunction(loader);
            parent.ProcessFunction(new ResourceContext(str5, num4, buffer4));
            string str6 = Addin.ProcessFunction(callbackInfo);
            int num5 = ToolboxType.ProcessFunction(callbackInfo);
            parent.ProcessFunction(new EditorStack(str6, num5));
            return parent;
        }
        private void ClearClient(TransportAddress callbackInfo, DatabaseSite instance, TransportAddress processorInfo, out UdpSocket provider, out VirtualUdpSocket cache, out byte[] scheduledCommand)
        {
            // Repeats until a relay socket is bound. Each pass takes the next port from the
            // counter, so a busy window is walked in order and wraps at RangeEnd.
            while (true)
            {
                var result = this.TryCreateContextHelper(callbackInfo, instance, processorInfo, out provider, out cache, out scheduledCommand);
                if (result)
                {
                    break;
                }
            }
        }
        private bool TryCreateContextHelper(TransportAddress callbackInfo, DatabaseSite instance, TransportAddress processorInfo, out UdpSocket provider, out VirtualUdpSocket cache, out byte[] scheduledCommand)
        {
            int loaderGroupId = StreamCollection.ProcessFunction(24124);
            bool requestsClient = StreamCollection.ProcessFunction(24128) != 0;
            object lockObject = null;
            try
            {
                lockObject = sessionLock;
                ToolbarList.ProcessFunction(lockObject, ref requestsClient);
                // The counter lives in the instance but is guarded by the static sessionLock. Zero
                // means unset, so the first allocation starts at RangeStart.
                if (this.nextContextIndex == 0)
                {
                    this.nextContextIndex = this.RangeStart;
                }
                // When the request carries a DatabaseSite, the counter is moved forward by a
                // StreamCollection step unless it is already a multiple of another
                // StreamCollection value.
                if ((instance != null) && ((this.nextContextIndex % StreamCollection.ProcessFunction(24132)) != 0))
                {
                    this.nextContextIndex += StreamCollection.ProcessFunction(24136);
                }
                // Wraps past RangeEnd. With RangeStart 100 and RangeEnd 110, once the counter has
                // passed 110 the next caller gets 100 again; the caller receives the counter's
                // value from before the step at the end of this block.
                if (this.nextContextIndex > this.RangeEnd)
                {
                    this.nextContextIndex = this.RangeStart;
                }
                loaderGroupId = this.nextContextIndex;
                this.nextContextIndex += StreamCollection.ProcessFunction(24140);
            }
            finally
            {
                if (requestsClient)
                {
                    TemplateStack.ProcessFunction(lockObject);
                }
            }
            // The address to bind on is read from callbackInfo, which here holds the server's
            // local address because of the reversed argument order.
            string processId = Addin.ProcessFunction(callbackInfo);
            this.ClearClient(processId, loaderGroupId, out provider, out cache);
            // Nothing bound on this port, so no token is made. The returned flag decides whether
            // the caller's loop tries the next port.
            if ((provider == null) && (cache == null))
            {
                scheduledCommand = null;
                return (StreamCollection.ProcessFunction(24144) != 0);
            }
            bool isLogActive = LogManager.IsDebugEnabled;
            if (isLogActive)
            {
                string message = ToolboxLoader.ProcessFunction(52658);
                string[] param = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(24148));
                param[StreamCollection.ProcessFunction(24152)] = StreamConverter.ProcessFunction(ref loaderGroupId);
                param[StreamCollection.ProcessFunction(24156)] = MethodTree.ProcessFunction(processorInfo);
                LogManager.Debug(message, param);
            }
            // A reservation is made only when the DatabaseSite asks for it through
            // ReserveNextPort. The second socket is bound on the port a StreamCollection offset
            // above the first.
            if ((instance == null) || !instance.ReserveNextPort)
            {
                scheduledCommand = null;
                return (StreamCollection.ProcessFunction(24160) != 0);
            }
            bool result = this.ClearClient(callbackInfo, processorInfo, loaderGroupId + StreamCollection.ProcessFunction(24164), provider, cache, out scheduledCommand);
            return result;
        }
        private bool ClearClient(TransportAddress callbackInfo, TransportAddress processorInfo, int pid, UdpSocket helper, VirtualUdpSocket processor, out byte[] scheduledCommand)
        {
            // Binds the paired port. If that fails, the first socket is closed with close errors
            // ignored, and the returned flag sends the caller round its loop for a fresh pair.
            UdpSocket helper2 = CommandEventArgsActionInfo.lastName;
            VirtualUdpSocket layout = QueueSerializerActionInfo.lastName;
            string cacheKey = Addin.ProcessFunction(callbackInfo);
            this.ClearClient(cacheKey, pid, out helper2, out layout);
            if ((helper2 == null) && (layout == null))
            {
                try
                {
                    if (this.contextHelpers != null)
                    {
                        helper.ProcessFunction();
                    }
                    else
                    {
                        processor.ProcessFunction();
                    }
                }
                catch
                {
                }
                scheduledCommand = null;
                return (StreamCollection.ProcessFunction(24168) != 0);
            }
            // The token is a byte array whose length comes from a StreamCollection value, filled
            // by SynchronizedRandom.ProcessFunction and turned into the map key by
            // StubCollection.ProcessFunction. The bytes themselves go back to the client in the
            // allocate reply.
            scheduledCommand = ActivatorTypeConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(24172));
            SynchronizedRandom.ProcessFunction(scheduledCommand);
            string str2 = StubCollection.ProcessFunction(scheduledCommand);
            bool server = LogManager.IsDebugEnabled;
            if (server)
            {
                string message = ToolboxLoader.ProcessFunction(52741);
                string[] param = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(24176));
                param[StreamCollection.ProcessFunction(24180)] = str2;
                param[StreamCollection.ProcessFunction(24184)] = StreamConverter.ProcessFunction(ref pid);
                param[StreamCollection.ProcessFunction(24188)] = MethodTree.ProcessFunction(processorInfo);
                LogManager.Debug(message, param);
            }
            bool flag = StreamCollection.ProcessFunction(24192) != 0;
            object lockObject = null;
            try
            {
                lockObject = this.mapLock;
                ToolbarList.ProcessFunction(lockObject, ref flag);
                // Only the paired socket is parked in the map; the first socket goes into the
                // allocation.
                if (this.contextHelpers != null)
                {
                    ConditionSiteConditionAttribute.ProcessFunction(this.contextHelperMap, str2, helper2);
                }
                else
                {
                    RegistryQueueConditionAttribute.ProcessFunction(this.serializerMap, str2, layout);
                }
            }
            finally
            {
                if (flag)
                {
                    TemplateStack.ProcessFunction(lockObject);
                }
            }
            // A PaneTable timer with the token as its state calls RegisterPath(object) after a
            // StreamCollection delay. If the reservation is still unclaimed by then, that method
            // removes and closes it.
            PaneTable table = new PaneTable(new Callback<object>(this.RegisterPath), str2);
            table.ProcessFunction(StreamCollection.ProcessFunction(24196));
            return (StreamCollection.ProcessFunction(24200) != 0);
        }
        private void ClearClient(TransportAddress callbackInfo, TransportAddress processorInfo, out TcpSocket listener, out EmulatedDatagramSocket timer)
        {
            // Stream counterpart of the relay-socket loop, with no port alignment and no
            // reservation.
            while (true)
            {
                var result = this.TryCreateDevice(callbackInfo, processorInfo, out listener, out timer);
                if (result)
                {
                    break;
                }
            }
        }
        private bool TryCreateDevice(TransportAddress callbackInfo, TransportAddress processorInfo, out TcpSocket listener, out EmulatedDatagramSocket timer)
        {
            int loaderGroupId = StreamCollection.ProcessFunction(24204);
            bool requestsClient = StreamCollection.ProcessFunction(24208) != 0;
            object lockObject = null;
            try
            {
                // Same counter handling as TryCreateContextHelper, for nextDeviceIndex under the
                // static deviceLock.
                lockObject = deviceLock;
                ToolbarList.ProcessFunction(lockObject, ref requestsClient);
                if (this.nextDeviceIndex == 0)
                {
                    this.nextDeviceIndex = this.RangeStart;
                }
                if (this.nextDeviceIndex > this.RangeEnd)
                {
                    this.nextDeviceIndex = this.RangeStart;
                }
                loaderGroupId = this.nextDeviceIndex;
                this.nextDeviceIndex += StreamCollection.ProcessFunction(24212);
            }
            finally
            {
                if (requestsClient)
                {
                    TemplateStack.ProcessFunction(lockObject);
                }
            }
            string processId = Addin.ProcessFunction(callbackInfo);
            this.ClearClient(processId, loaderGroupId, out listener, out timer);
            // No listener was bound on this port, and the returned flag decides whether another
            // port is tried.
            if ((listener == null) && (timer == null))
            {
                return (StreamCollection.ProcessFunction(24216) != 0);
            }
            bool isLogActive = LogManager.IsDebugEnabled;
            if (isLogActive)
            {
                string message = ToolboxLoader.ProcessFunction(52852);
                string[] param = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(24220));
                param[StreamCollection.ProcessFunction(24224)] = StreamConverter.ProcessFunction(ref loaderGroupId);
                param[StreamCollection.ProcessFunction(24228)] = MethodTree.ProcessFunction(processorInfo);
                LogManager.Debug(message, param);
            }
            return (StreamCollection.ProcessFunction(24232) != 0);
        }
        /// <summary>
        /// Reservation timeout. The token arrives as timer state and is converted to the key by
        /// BookmarkStreamActionInfo.ProcessFunction. The entry is removed under mapLock and the
        /// socket is closed after the lock is released; a reservation already claimed by an
        /// allocation is not found, and nothing happens.
        /// </summary>
        private void RegisterPath(object item)
        {
            string key = BookmarkStreamActionInfo.ProcessFunction(item);
            UdpSocket helper = CommandEventArgsActionInfo.lastName;
            VirtualUdpSocket layout = QueueSerializerActionInfo.lastName;
            bool requestsClient = StreamCollection.ProcessFunction(24236) != 0;
            object lockObject = null;
            try
            {
                lockObject = this.mapLock;
                ToolbarList.ProcessFunction(lockObject, ref requestsClient);
                if (this.contextHelpers != null)
                {
                    bool ok = PackageScopeConditionAttribute.ProcessFunction(this.contextHelperMap, key, ref helper);
                    if (ok)
                    {
                        bool local2 = IconTreeConditionAttribute.ProcessFunction(this.contextHelperMap, key);
                    }
                }
                else
                {
                    bool local3 = ActivityDesignerConditionAttribute.ProcessFunction(this.serializerMap, key, ref layout);
                    if (local3)
                    {
                        bool local4 = ClientSiteConditionAttribute.ProcessFunction(this.serializerMap, key);
                    }
                }
            }
            finally
            {
                if (requestsClient)
                {
                    TemplateStack.ProcessFunction(lockObject);
                }
            }
            // Close errors are dropped, and the warning naming the token is logged whether or not
            // the close succeeded.
            if ((helper != null) || (layout != null))
            {
                try
                {
                    if (this.contextHelpers != null)
                    {
                        helper.ProcessFunction();
                    }
                    else
                    {
                        layout.ProcessFunction();
                    }
                }
                catch (Exception)
                {
                }
                finally
                {
                    if (LogManager.IsWarnEnabled)
                    {
                        string message = ToolboxLoader.ProcessFunction(52935);
                        string[] param = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(24240));
                        param[StreamCollection.ProcessFunction(24244)] = key;
                        LogManager.Warn(message, param);
                    }
                }
            }
        }
        private void ClearClient(string cacheKey, int processId, out UdpSocket provider, out VirtualUdpSocket cache)
        {
            // Real mode binds a new UdpSocket on cacheKey, the address string, and processId, the
            // port. An exception and a reported bind error both leave provider null, which callers
            // treat as a port that could not be used.
            if (this.contextHelpers != null)
            {
                bool context = StreamCollection.ProcessFunction(24248) != 0;
                PluginEventArgs args = BookmarkSite.ProcessFunction(cacheKey);
                bool query = ((int) args) == StreamCollection.ProcessFunction(24252);
                provider = new UdpSocket(query);
                cache = null;
                try
                {
                    provider.ProcessFunction(cacheKey, processId, out context);
                }
                catch (Exception error)
                {
                    string description = ToolboxLoader.ProcessFunction(53048);
                    LogManager.Warn(description, error);
                    provider = null;
                }
                if (context)
                {
                    provider = null;
                }
            }
            else
            {
                // Virtual mode binds on the adapter's Name and ignores cacheKey; cache is set to a
                // new socket, so callers find it non-null.
                provider = null;
                EmulatedNetworkAdapter stack = RegistryContextConditionAttribute.ProcessFunction(this);
                cache = new VirtualUdpSocket(stack);
                VirtualUdpSocket local = cache;
                EmulatedNetworkAdapter stack2 = RegistryContextConditionAttribute.ProcessFunction(this);
                string identifier = stack2.Name;
                local.ProcessFunction(identifier, processId);
            }
        }
        private void ClearClient(string cacheKey, int processId, out TcpSocket listener, out EmulatedDatagramSocket timer)
        {
            // Chooses real or virtual mode by testing devices rather than contextHelpers, and
            // otherwise mirrors the datagram version with a TcpSocket and Listen.
            if (this.devices != null)
            {
                bool handle = StreamCollection.ProcessFunction(24256) != 0;
                PluginEventArgs args = BookmarkSite.ProcessFunction(cacheKey);
                bool flag2 = ((int) args) == StreamCollection.ProcessFunction(24260);
                listener = new TcpSocket(StreamCollection.ProcessFunction(24264) != 0, flag2, StreamCollection.ProcessFunction(24268) != 0);
                timer = null;
                try
                {
                    listener.Listen(cacheKey, processId, out handle);
                }
                catch (Exception error)
                {
                    string description = ToolboxLoader.ProcessFunction(53113);
                    LogManager.Warn(description, error);
                    listener = null;
                }
                if (handle)
                {
                    listener = null;
                }
            }
            else
            {
                listener = null;
                EmulatedNetworkAdapter stack = RegistryContextConditionAttribute.ProcessFunction(this);
                timer = new EmulatedDatagramSocket(stack);
                EmulatedDatagramSocket local = timer;
                EmulatedNetworkAdapter stack2 = RegistryContextConditionAttribute.ProcessFunction(this);
                string identifier = stack2.Name;
                local.ProcessFunction(identifier, processId);
            }
        }
        private void ClearClient(BookmarkDesigner notification)
        {
            // Handles peer data that arrived on a relay socket. It is dropped unless the
            // allocation's RemoveServer accepts the peer's address. Accepted data is wrapped in a
            // Context carrying a Form with the peer's address and port and a ViewDictionary with
            // the payload, offered to RequestProcessing as a DomainScope, and sent to the client
            // unless a subscriber stops it.
            LineLayout layout = SelectionTypeConditionAttribute.ProcessFunction(notification);
            TransportAddress scope = PcitureDesignerConditionAttribute.ProcessFunction(notification);
            string str = Addin.ProcessFunction(scope);
            bool flag = layout.RemoveServer(str);
            if (flag)
            {
                Context resolver = new Context();
                TransportAddress scope2 = PcitureDesignerConditionAttribute.ProcessFunction(notification);
                string str2 = Addin.ProcessFunction(scope2);
                TransportAddress scope3 = PcitureDesignerConditionAttribute.ProcessFunction(notification);
                int num = ToolboxType.ProcessFunction(scope3);
                // The Form takes bytes that DialogOptions.ProcessFunction reads from the new
                // Context itself, which is why it is built after the Context exists.
                byte[] buf = DialogOptions.ProcessFunction(resolver);
                resolver.ProcessFunction(new Form(str2, num, buf));
                byte[] buf2 = BookmarkDesignerConditionAttribute.ProcessFunction(notification);
                resolver.ProcessFunction(new ViewDictionary(buf2));
                TransportAddress scope4 = PcitureDesignerConditionAttribute.ProcessFunction(notification);
                TurnRequestEventArgs processor = new TurnRequestEventArgs(this, scope4);
                LineLayout worker = SelectionTypeConditionAttribute.ProcessFunction(notification);
                AssistantManagerConditionAttribute.ProcessFunction(processor, new DomainScope(resolver, worker));
                bool ok = this.ClearClient((ToolbarManager) StreamCollection.ProcessFunction(24272), (OutlineToken) StreamCollection.ProcessFunction(24276), processor);
                if (ok)
                {
                    LineLayout layout4 = SelectionTypeConditionAttribute.ProcessFunction(notification);
                    ToolbarResolver disposeResolver = ClientStackActionInfo.ProcessFunction(layout4);
                    UdpSocket protocolResolver = DeviceLayoutConditionAttribute.ProcessFunction(disposeResolver);
                    // The message goes to the client address recorded in the allocation, through
                    // the allocation's UdpSocket in real mode or through its VirtualUdpSocket when
                    // that socket is null.
                    if (protocolResolver != null)
                    {
                        UdpSocket helper3 = DeviceLayoutConditionAttribute.ProcessFunction(disposeResolver);
                        byte[] buf3 = resolver.QuoteSymbol();
                        LineLayout layout7 = SelectionTypeConditionAttribute.ProcessFunction(notification);
                        TransportAddress scope7 = PartitionStackConditionAttribute.ProcessFunction(layout7);
                        string str7 = Addin.ProcessFunction(scope7);
                        LineLayout layout9 = SelectionTypeConditionAttribute.ProcessFunction(notification);
                        TransportAddress scope9 = PartitionStackConditionAttribute.ProcessFunction(layout9);
                        int num3 = ToolboxType.ProcessFunction(scope9);
                        int num4 = helper3.ProcessFunction(buf3, str7, num3);
                    }
                    else
                    {
                        VirtualUdpSocket cacheResolver = ContextTypeConditionAttribute.ProcessFunction(disposeResolver);
                        byte[] buf4 = resolver.QuoteSymbol();
                        LineLayout layout12 = SelectionTypeConditionAttribute.ProcessFunction(notification);
                        TransportAddress scope12 = PartitionStackConditionAttribute.ProcessFunction(layout12);
                        string str12 = Addin.ProcessFunction(scope12);
                        LineLayout layout14 = SelectionTypeConditionAttribute.ProcessFunction(notification);
                        TransportAddress scope14 = PartitionStackConditionAttribute.ProcessFunction(layout14);
                        int num5 = ToolboxType.ProcessFunction(scope14);
                        int num6 = cacheResolver.ProcessFunction(buf4, str12, num5);
                    }
                    this.bsl((ToolbarManager) StreamCollection.ProcessFunction(24280), (OutlineToken) StreamCollection.ProcessFunction(24284), processor);
                }
            }
        }
        private void ClearClient(TransportAddress callbackInfo)
        {
            // Removal callback given to each allocation. It looks the client's address up under
            // layoutsLock and removes and shuts down the allocation if present; an address with no
            // entry is ignored.
            bool handle2 = StreamCollection.ProcessFunction(24288) != 0;
            object lockObject = null;
            try
            {
                lockObject = this.layoutsLock;
                ToolbarList.ProcessFunction(lockObject, ref handle2);
                LineLayout layout = ProcessHelperActionInfo.lastName;
                string key = MethodTree.ProcessFunction(callbackInfo);
                bool ok = ReferenceCollectionConditionAttribute.ProcessFunction(this.layouts, key, ref layout);
                if (ok)
                {
                    this.ClearClient(layout);
                    bool isLogActive = LogManager.IsDebugEnabled;
                    if (isLogActive)
                    {
                        string message = ToolboxLoader.ProcessFunction(53178);
                        string[] param = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(24292));
                        param[StreamCollection.ProcessFunction(24296)] = MethodTree.ProcessFunction(callbackInfo);
                        LogManager.Debug(message, param);
                    }
                }
            }
            finally
            {
                if (handle2)
                {
                    TemplateStack.ProcessFunction(lockObject);
                }
            }
        }
        internal SelectionType ClearClient(ConditionSite refresh, TransportAddress callbackInfo, out byte[] scheduledCommand)
        {
            // Refresh runs the nonce and credential checks first and then decides on release. With
            // a ProcessSettings attribute, release holds when the requested lifetime equals a
            // StreamCollection value; without one, release is a StreamCollection flag.
            this.ClearClient(refresh, callbackInfo, (DockingPaneFactory) StreamCollection.ProcessFunction(24300));
            this.ClearClient(refresh, callbackInfo, (DockingPaneFactory) StreamCollection.ProcessFunction(24304), out scheduledCommand);
            ProcessSettings settings = refresh.boo();
            bool release;
            if (settings != null)
            {
                int requested = DeploymentToken.ProcessFunction(settings);
                release = requested == StreamCollection.ProcessFunction(24308);
            }
            else
            {
                release = StreamCollection.ProcessFunction(24312) != 0;
            }
            LineLayout layout = ProcessHelperActionInfo.lastName;
            bool lockTaken = StreamCollection.ProcessFunction(24316) != 0;
            object lockObject = null;
            try
            {
                lockObject = this.layoutsLock;
                ToolbarList.ProcessFunction(lockObject, ref lockTaken);
                // The lookup also purges an expired entry. A missing allocation throws
                // DeploymentManager, with the warning logged only when the request is not a
                // release.
                bool found = this.ClearClient(callbackInfo, out layout);
                if (!found)
                {
                    if (!release)
                    {
                        if (LogManager.IsWarnEnabled)
                        {
                            string message = ToolboxLoader.ProcessFunction(53289);
                            string[] param = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(24320));
                            param[StreamCollection.ProcessFunction(24324)] = MethodTree.ProcessFunction(callbackInfo);
                            LogManager.Warn(message, param);
                        }
                    }
                    throw new DeploymentManager();
                }
                // The refresh must carry the same identity as the allocation, or ControlHelper is
                // thrown.
                bool matches = this.ClearClient(layout, refresh);
                if (!matches)
                {
                    if (LogManager.IsErrorEnabled)
                    {
                        string message = ToolboxLoader.ProcessFunction(53453);
                        string[] param = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(24328));
                        param[StreamCollection.ProcessFunction(24332)] = MethodTree.ProcessFunction(callbackInfo);
                        LogManager.Error(message, param);
                    }
                    throw new ControlHelper();
                }
                // A release removes and shuts down the allocation while the lock is still held;
                // the reply built below still reads its Lifetime.
                if (release)
                {
                    if (LogManager.IsDebugEnabled)
                    {
                        string message = ToolboxLoader.ProcessFunction(53585);
                        string[] param = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(24336));
                        param[StreamCollection.ProcessFunction(24340)] = MethodTree.ProcessFunction(callbackInfo);
                        LogManager.Debug(message, param);
                    }
                    this.ClearClient(layout);
                }
            }
            finally
            {
                if (lockTaken)
                {
                    TemplateStack.ProcessFunction(lockObject);
                }
            }
            // A normal refresh computes the new lifetime after the lock is released. It uses
            // DefaultRefreshLifetime, or the requested value combined with the refresh minimum and
            // maximum unless LineLayoutConditionAttribute.ProcessFunction(this) holds, and passes
            // it to GenerateFile(int).
            if (!release)
            {
                int lifetime = this.DefaultRefreshLifetime;
                if (settings != null)
                {
                    bool forced = LineLayoutConditionAttribute.ProcessFunction(this);
                    if (!forced)
                    {
                        int maximum = this.MaximumRefreshLifetime;
                        int minimum = this.MinimumRefreshLifetime;
                        int requested = DeploymentToken.ProcessFunction(settings);
                        int bounded = AspectResolver.ProcessFunction(minimum, requested);
                        lifetime = AspectResolver.QuoteSymbol(maximum, bounded);
                    }
                }
                if (LogManager.IsDebugEnabled)
                {
                    string message = ToolboxLoader.ProcessFunction(53664);
                    string[] param = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(24344));
                    param[StreamCollection.ProcessFunction(24348)] = MethodTree.ProcessFunction(callbackInfo);
                    param[StreamCollection.ProcessFunction(24352)] = StreamConverter.ProcessFunction(ref lifetime);
                    LogManager.Debug(message, param);
                }
                bool refreshed = layout.GenerateFile(lifetime);
            }
            byte[] data = DialogOptions.ProcessFunction(refresh);
            // The reply carries the request's bytes and the allocation's Lifetime as it stands
            // after the refresh or release.
            SelectionType response = new SelectionType(data, StreamCollection.ProcessFunction(24356) != 0);
            int remaining = layout.Lifetime;
            response.ProcessFunction(new ProcessSettings(remaining));
            return response;
        }
        internal PackageScope ClearClient(EditorAttribute permission, TransportAddress callbackInfo, out byte[] scheduledCommand)
        {
            // Permission: after the two checks, peer Form values are collected from every
            // attribute whose Type matches the one derived from XmlFileStackActionInfo through
            // PartitionList. A request with none throws PartitionScope before the allocation is
            // looked up.
            this.ClearClient(permission, callbackInfo, (DockingPaneFactory) StreamCollection.ProcessFunction(24360));
            this.ClearClient(permission, callbackInfo, (DockingPaneFactory) StreamCollection.ProcessFunction(24364), out scheduledCommand);
            LineLayout layout = ProcessHelperActionInfo.lastName;
            List<Form> peers = PageSetConditionAttribute.ProcessFunction();
            StunAttribute[] attributes = permission.Attributes;
            for (int i = StreamCollection.ProcessFunction(24368); i < (int)ServerLayoutActionInfo.ProcessFunction(attributes); i += StreamCollection.ProcessFunction(24372))
            {
                StunAttribute attribute = attributes[i];
                Type attributeType = StreamFactory.QuoteSymbol(attribute);
                Type peerType = PartitionList.ProcessFunction(XmlFileStackActionInfo.ProcessFunction());
                bool isPeer = ReferenceEventArgsConditionAttribute.ProcessFunction(attributeType, peerType);
                if (isPeer)
                {
                    Form peer = AddinStreamActionInfo.ProcessFunction(attribute);
                    NetworkConverterConditionAttribute.ProcessFunction(peers, peer);
                }
            }
            int count = WindowOptionsConditionAttribute.ProcessFunction(peers);
            if (count == 0)
            {
                if (LogManager.IsErrorEnabled)
                {
                    string message = ToolboxLoader.ProcessFunction(53775);
                    string[] param = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(24376));
                    param[StreamCollection.ProcessFunction(24380)] = MethodTree.ProcessFunction(callbackInfo);
                    LogManager.Error(message, param);
                }
                throw new PartitionScope();
            }
            bool lockTaken = StreamCollection.ProcessFunction(24384) != 0;
            object lockObject = null;
            try
            {
                lockObject = this.layoutsLock;
                ToolbarList.ProcessFunction(lockObject, ref lockTaken);
                // A missing allocation throws DeploymentManager and an identity mismatch throws
                // ControlHelper, as in refresh.
                bool found = this.ClearClient(callbackInfo, out layout);
                if (!found)
                {
                    if (LogManager.IsErrorEnabled)
                    {
                        string message = ToolboxLoader.ProcessFunction(53921);
                        string[] param = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(24388));
                        param[StreamCollection.ProcessFunction(24392)] = MethodTree.ProcessFunction(callbackInfo);
                        LogManager.Error(message, param);
                    }
                    throw new DeploymentManager();
                }
                bool matches = this.ClearClient(layout, permission);
                if (!matches)
                {
                    if (LogManager.IsErrorEnabled)
                    {
                        string message = ToolboxLoader.ProcessFunction(54105);
                        string[] param = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(24396));
                        param[StreamCollection.ProcessFunction(24400)] = MethodTree.ProcessFunction(callbackInfo);
                        LogManager.Error(message, param);
                    }
                    throw new ControlHelper();
                }
                // Each peer address is passed to GenerateFile(string) on the allocation. A false
                // result is logged at debug level and does not fail the request.
                foreach (Form peer in peers)
                {
                    string peerAddress = DialogToken.ProcessFunction(peer);
                    bool added = layout.GenerateFile(peerAddress);
                    if (added)
                    {
                        if (LogManager.IsDebugEnabled)
                        {
                            string message = ToolboxLoader.ProcessFunction(54257);
                            string[] param = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(24404));
                            param[StreamCollection.ProcessFunction(24408)] = DialogToken.ProcessFunction(peer);
                            param[StreamCollection.ProcessFunction(24412)] = MethodTree.ProcessFunction(callbackInfo);
                            LogManager.Debug(message, param);
                        }
                    }
                    else
                    {
                        if (LogManager.IsDebugEnabled)
                        {
                            string message = ToolboxLoader.ProcessFunction(54340);
                            string[] param = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(24416));
                            param[StreamCollection.ProcessFunction(24420)] = DialogToken.ProcessFunction(peer);
                            param[StreamCollection.ProcessFunction(24424)] = MethodTree.ProcessFunction(callbackInfo);
                            LogManager.Debug(message, param);
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    TemplateStack.ProcessFunction(lockObject);
                }
            }
            byte[] data = DialogOptions.ProcessFunction(permission);
            return new PackageScope(data, StreamCollection.ProcessFunction(24428) != 0);
        }
        private LineLayout ClearClient(CommandDesigner indication, TransportAddress callbackInfo)
        {
            // Forwards client data to a peer. Both the peer Form and the ViewDictionary payload
            // must be present, or the message is ignored. The allocation is looked up under
            // layoutsLock, and the send happens after the lock is released.
            LineLayout layout = ProcessHelperActionInfo.lastName;
            Form peer = indication.bor();
            ViewDictionary data = indication.bol();
            if ((peer != null) && (data != null))
            {
                bool lockTaken = StreamCollection.ProcessFunction(24432) != 0;
                object lockObject = null;
                try
                {
                    lockObject = this.layoutsLock;
                    ToolbarList.ProcessFunction(lockObject, ref lockTaken);
                    bool found = this.ClearClient(callbackInfo, out layout);
                    if (!found)
                    {
                        layout = ProcessHelperActionInfo.lastName;
                    }
                }
                finally
                {
                    if (lockTaken)
                    {
                        TemplateStack.ProcessFunction(lockObject);
                    }
                }
                if (layout != null)
                {
                    string peerAddress = DialogToken.ProcessFunction(peer);
                    // The peer must pass the allocation's RemoveServer test, the same test applied
                    // to data coming back from peers; otherwise a warning is logged and nothing is
                    // sent.
                    bool permitted = layout.RemoveServer(peerAddress);
                    if (permitted)
                    {
                        Exception failure = AspectInvokerActionInfo.lastName;
                        ToolbarResolver resolver = ClientStackActionInfo.ProcessFunction(layout);
                        byte[] payload = ResourceTable.ProcessFunction(data);
                        string address = DialogToken.ProcessFunction(peer);
                        int port = TemplateDesigner.ProcessFunction(peer);
                        // ClientStackActionInfo.ProcessFunction gives the allocation as a
                        // ToolbarResolver, which sends the payload to the peer's address and port.
                        // A failure comes back through the out exception and is logged as a
                        // warning.
                        bool sent = resolver.GenerateFile(payload, new TransportAddress(address, port), out failure);
                        if (!sent)
                        {
                            if (LogManager.IsWarnEnabled)
                            {
                                string message = ToolboxLoader.ProcessFunction(54429);
                                string[] param = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(24436));
                                param[StreamCollection.ProcessFunction(24440)] = MethodTree.ProcessFunction(peer);
                                param[StreamCollection.ProcessFunction(24444)] = MethodTree.ProcessFunction(callbackInfo);
                                param[StreamCollection.ProcessFunction(24448)] = LineService.ProcessFunction(failure);
                                LogManager.Warn(message, param);
                            }
                        }
                    }
                    else
                    {
                        if (LogManager.IsWarnEnabled)
                        {
                            string message = ToolboxLoader.ProcessFunction(54502);
                            string[] param = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(24452));
                            param[StreamCollection.ProcessFunction(24456)] = MethodTree.ProcessFunction(peer);
                            param[StreamCollection.ProcessFunction(24460)] = MethodTree.ProcessFunction(callbackInfo);
                            LogManager.Warn(message, param);
                        }
                    }
                }
                else
                {
                    if (LogManager.IsWarnEnabled)
                    {
                        string message = ToolboxLoader.ProcessFunction(54599);
                        string[] param = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(24464));
                        param[StreamCollection.ProcessFunction(24468)] = MethodTree.ProcessFunction(peer);
                        param[StreamCollection.ProcessFunction(24472)] = MethodTree.ProcessFunction(callbackInfo);
                        LogManager.Warn(message, param);
                    }
                }
            }
            // The allocation, or the initial value when none was found, is returned for the
            // RequestProcessed event args; this kind of message produces no reply.
            return layout;
        }
        private void ClearClient(UdpSocket provider, VirtualUdpSocket cache, StunMessage response, TransportAddress callbackInfo)
        {
            // Sends the reply back through the socket the request came in on, to the sender's
            // address and port: the UdpSocket when one is given, the VirtualUdpSocket otherwise.
            if (provider != null)
            {
                byte[] data = response.QuoteSymbol();
                string address = Addin.ProcessFunction(callbackInfo);
                int port = ToolboxType.ProcessFunction(callbackInfo);
                int sent = provider.ProcessFunction(data, address, port);
                return;
            }
            byte[] data2 = response.QuoteSymbol();
            string address2 = Addin.ProcessFunction(callbackInfo);
            int port2 = ToolboxType.ProcessFunction(callbackInfo);
            int sent2 = cache.ProcessFunction(data2, address2, port2);
        }
        private bool ClearClient(TransportAddress callbackInfo, out LineLayout layout)
        {
            // Looks an allocation up by the client address string under layoutsLock. An expired
            // entry is removed and shut down, logged as a warning, and layout comes back null.
            // Callers that already hold layoutsLock take it again here.
            layout = null;
            bool lockTaken = StreamCollection.ProcessFunction(24476) != 0;
            object lockObject = null;
            try
            {
                lockObject = this.layoutsLock;
                ToolbarList.ProcessFunction(lockObject, ref lockTaken);
                string key = MethodTree.ProcessFunction(callbackInfo);
                bool found = ReferenceCollectionConditionAttribute.ProcessFunction(this.layouts, key, ref layout);
                if (found)
                {
                    bool expired = layout.IsExpired;
                    if (expired)
                    {
                        this.ClearClient(layout);
                        if (LogManager.IsWarnEnabled)
                        {
                            string message = ToolboxLoader.ProcessFunction(53178);
                            string[] param = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(24480));
                            param[StreamCollection.ProcessFunction(24484)] = MethodTree.ProcessFunction(callbackInfo);
                            LogManager.Warn(message, param);
                        }
                        layout = null;
                        return StreamCollection.ProcessFunction(24488) != 0;
                    }
                    return StreamCollection.ProcessFunction(24492) != 0;
                }
            }
            finally
            {
                if (lockTaken)
                {
                    TemplateStack.ProcessFunction(lockObject);
                }
            }
            return StreamCollection.ProcessFunction(24496) != 0;
        }
        private void ClearClient(LineLayout layout)
        {
            // Removes the allocation under the key built from its own stored address, then calls
            // HideForm to shut it down. Exceptions from HideForm are dropped, so the entry stays
            // removed and the caller continues.
            bool lockTaken = StreamCollection.ProcessFunction(24500) != 0;
            object lockObject = null;
            try
            {
                lockObject = this.layoutsLock;
                ToolbarList.ProcessFunction(lockObject, ref lockTaken);
                TransportAddress scope = PartitionStackConditionAttribute.ProcessFunction(layout);
                string key = MethodTree.ProcessFunction(scope);
                bool removed = DeviceProviderConditionAttribute.ProcessFunction(this.layouts, key);
                try
                {
                    layout.HideForm();
                }
                catch (Exception)
                {
                }
            }
            finally
            {
                if (lockTaken)
                {
                    TemplateStack.ProcessFunction(lockObject);
                }
            }
        }
        private void CloseLayouts()
        {
            object lockObject = null;
            bool requestsClient = StreamCollection.ProcessFunction(24504) != 0;
            try
            {
                lockObject = this.layoutsLock;
                ToolbarList.ProcessFunction(lockObject, ref requestsClient);
                // Keys are copied to a list first because ClearClient(LineLayout) removes entries
                // from layouts, and changing a Dictionary while enumerating it throws.
                List<string> query = BookmarkInfo.ProcessFunction();
                foreach (string key in this.layouts.Keys)
                {
                    query.Add(key);
                }
                foreach (string key in query)
                {
                    this.ClearClient(this.layouts[key]);
                }
            }
            finally
            {
                if (requestsClient)
                {
                    TemplateStack.ProcessFunction(lockObject);
                }
            }
        }
        private void EnableEmulator()
        {
            // Closes every parked reservation socket in both maps, ignoring close errors, with the
            // keys copied to a list before each pass. The entries themselves remain in the maps.
            object lockObject = null;
            bool requestsClient = StreamCollection.ProcessFunction(24508) != 0;
            try
            {
                lockObject = this.mapLock;
                ToolbarList.ProcessFunction(lockObject, ref requestsClient);
                List<string> query2 = BookmarkInfo.ProcessFunction();
                foreach (string key in this.contextHelperMap.Keys)
                {
                    query2.Add(key);
                }
                foreach (string str in query2)
                {
                    try
                    {
                        this.contextHelperMap[str].ProcessFunction();
                    }
                    catch (Exception)
                    {
                    }
                }
                query2 = BookmarkInfo.ProcessFunction();
                foreach (string key in this.serializerMap.Keys)
                {
                    query2.Add(key);
                }
                foreach (string str2 in query2)
                {
                    try
                    {
                        this.serializerMap[str2].ProcessFunction();
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            finally
            {
                if (requestsClient)
                {
                    TemplateStack.ProcessFunction(lockObject);
                }
            }
        }
        internal void ClearClient(TurnTcpConnection proxy)
        {
            // Registers a stream connection under its id, converted to a string key by
            // PageContext.ProcessFunction, while holding aspectHelpersLock.
            bool handle = StreamCollection.ProcessFunction(24512) != 0;
            object lockObject = null;
            try
            {
                lockObject = this.aspectHelpersLock;
                ToolbarList.ProcessFunction(lockObject, ref handle);
                long key = ConnectionCollectionConditionAttribute.QuoteSymbol(proxy);
                string str4 = PageContext.ProcessFunction(ref key);
                NodeServiceConditionAttribute.ProcessFunction(this.aspectHelpers, str4, proxy);
            }
            finally
            {
                if (handle)
                {
                    TemplateStack.ProcessFunction(lockObject);
                }
            }
        }
        internal void ClearClient(long observer)
        {
            // Removes the connection whose id converts to the same key string, under
            // aspectHelpersLock.
            bool handle = StreamCollection.ProcessFunction(24516) != 0;
            object lockObject = null;
            try
            {
                lockObject = this.aspectHelpersLock;
                ToolbarList.ProcessFunction(lockObject, ref handle);
                string key = PageContext.ProcessFunction(ref observer);
                bool ok = SelectionTokenConditionAttribute.ProcessFunction(this.aspectHelpers, key);
            }
            finally
            {
                if (handle)
                {
                    TemplateStack.ProcessFunction(lockObject);
                }
            }
        }
        internal bool ClearClient(long observer, out TurnTcpConnection proxy)
        {
            // proxy starts null and is filled by the lookup under aspectHelpersLock; the method
            // returns the lookup's flag.
            proxy = null;
            bool handle = StreamCollection.ProcessFunction(24520) != 0;
            object lockObject = null;
            bool flag;
            try
            {
                lockObject = this.aspectHelpersLock;
                ToolbarList.ProcessFunction(lockObject, ref handle);
                string key = PageContext.ProcessFunction(ref observer);
                flag = ProjectDesignerConditionAttribute.ProcessFunction(this.aspectHelpers, key, ref proxy);
            }
            finally
            {
                if (handle)
                {
                    TemplateStack.ProcessFunction(lockObject);
                }
            }
            return flag;
        }
    }
}
