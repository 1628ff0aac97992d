/*
 * Keeps a named pool of ConferenceLink clients for one owner: it creates, starts, replaces and
 * stops them, and passes their events on to subscribers. CreateClient stores the request data on a
 * new link and gives it the address lists. The link joins the clients dictionary only when
 * OnClientInitialized runs. StartClient then stores a PaneTable whose OnPaneTable callback reports
 * problems and stops the client; that table is removed when the client reports back through
 * OnDatabaseInvoker or is stopped. Three dictionaries are each guarded by their own lock object:
 * clients by clientsLock, parked work items by nameHeader, and pane tables by captionLength.
 * Events come in through the callbacks built in the private constructor and go out through the
 * Raise methods to the owner and to the handler chains kept by the add_ and remove_ methods.
 */
using System.Collections.Generic;

namespace Jalrora.Core {
    [System.Runtime.InteropServices.ComVisible(true)]
    public sealed class Conference : LinkSettingsBase {
        /// <summary>
        /// Holds the owner set through set_ClearClient. While it is non-null, the owner has
        /// deviceSiteCallback and assemblyCallback subscribed, and RaiseServerService and
        /// RaiseMethodSite notify it directly before the handler chains run.
        /// </summary>
        private ToolboxTree lastName;
        /// <summary>
        /// Chain read by RaiseException. Its handlers get the first chance to deal with an
        /// exception thrown from any of the other handler chains or from the owner notifications.
        /// </summary>
        private Callback<XmlFileSerializer> exceptionHandlers;
        /// <summary>
        /// Only the compare-exchange loops in the matching add_ClearClient and remove_ClearClient
        /// overloads assign these chains. Each Raise method copies its chain to a local before
        /// testing and invoking it.
        /// </summary>
        private Callback<FunctionHelper> functionHelperHandlers;
        private Callback<DatabaseInvoker> databaseInvokerHandlers;
        private Callback<ServerService> serverServiceHandlers;
        private Callback<MethodSite> methodSiteHandlers;
        private Callback<DriveService> driveServiceHandlers;
        private Callback<Resource> resourceHandlers;
        private Callback<GroupList> groupListHandlers;
        private Callback<StreamDictionary> streamDictionaryHandlers;
        private Callback<FormSet> formSetHandlers;

        /// <summary>
        /// Registered links by name. A link is added only in OnClientInitialized and removed only
        /// in RemoveClient, and every access in this class happens with clientsLock held, including
        /// the count taken by CreateClient, whose two callers hold the lock.
        /// </summary>
        private Dictionary<string, ConferenceLink> clients = new Dictionary<string, ConferenceLink>();
        private object clientsLock = new object();

        /// <summary>
        /// Work items per client name that wait for that client to register.
        /// ClearClient(BuilderCollection, string) fills it and DeliverPending drains it, both with
        /// nameHeader held.
        /// </summary>
        private Dictionary<string, List<BuilderCollection>> pendingBuilders = new Dictionary<string, List<BuilderCollection>>();
        private object nameHeader = new object();

        /// <summary>
        /// At most one PaneTable per client name, managed by AddPaneTable, RemovePaneTable and
        /// GetPaneTable under captionLength. An entry means the client was started and has neither
        /// reported back through OnDatabaseInvoker nor been stopped.
        /// </summary>
        private Dictionary<string, PaneTable> paneTables = new Dictionary<string, PaneTable>();
        private object captionLength = new object();

        /// <summary>
        /// Delegates built once in the private constructor. Because the same instances are reused,
        /// a remove_ call in AttachClient, DetachClient, AttachOwner or DetachOwner receives the
        /// very object an earlier add_ call subscribed.
        /// </summary>
        private Callback<MethodSite> methodSiteCallback;
        private Callback<FormSet> formSetCallback;
        private Callback<FunctionHelper> functionHelperCallback;
        private Callback<DatabaseInvoker> databaseInvokerCallback;
        private Callback<DriveService> driveServiceCallback;
        private Callback<GroupList> groupListCallback;
        private Callback<Resource> resourceCallback;
        private Callback<StreamDictionary> streamDictionaryCallback;
        private Callback<DeviceSite> deviceSiteCallback;
        private Callback<Assembly> assemblyCallback;

        /// <summary>
        /// Set by the private constructor and read only by MatchesPrefix, which CheckBuilders uses
        /// to test addresses taken from entry text.
        /// </summary>
        private string[] addressPrefixes;

        /// <summary>
        /// Keys under which CreateClient stores the request's name, state, completion callback and
        /// extra data on a new link, and under which OnClientInitialized reads them back.
        /// </summary>
        private static string nameKey;
        private static string stateKey;
        private static string callbackKey;
        private static string queryInitialized;

        private int maxLinks;
        private int timeout;
        private bool randomizeServers;

        /// <summary>
        /// Applies the passed server addresses, then the streams every client of the pool gets.
        /// </summary>
        public Conference(string[] e, PaneDesigner[] o)
            : this() {
            // Runs after the private constructor has built the prefix table and the callback
            // delegates, so both exist before ToolboxInfo handles the addresses.
            ToolboxInfo.ProcessFunction(this, e);
            ((LinkSettingsBase)this).PreferredFunctionalities = o;
        }

        private Conference() {
            // Allocates the prefix table from a StreamCollection size and then fills it slot by
            // slot from ToolboxLoader texts. MatchesPrefix later compares candidate addresses
            // against these texts.
            string[] prefixes = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(19280));
            prefixes[StreamCollection.ProcessFunction(19284)] = ToolboxLoader.ProcessFunction(38928);
            prefixes[StreamCollection.ProcessFunction(19288)] = ToolboxLoader.ProcessFunction(38937);
            prefixes[StreamCollection.ProcessFunction(19292)] = ToolboxLoader.ProcessFunction(38944);
            prefixes[StreamCollection.ProcessFunction(19296)] = ToolboxLoader.ProcessFunction(38957);
            prefixes[StreamCollection.ProcessFunction(19300)] = ToolboxLoader.ProcessFunction(38970);
            prefixes[StreamCollection.ProcessFunction(19304)] = ToolboxLoader.ProcessFunction(38983);
            prefixes[StreamCollection.ProcessFunction(19308)] = ToolboxLoader.ProcessFunction(38996);
            prefixes[StreamCollection.ProcessFunction(19312)] = ToolboxLoader.ProcessFunction(39009);
            prefixes[StreamCollection.ProcessFunction(19316)] = ToolboxLoader.ProcessFunction(39022);
            prefixes[StreamCollection.ProcessFunction(19320)] = ToolboxLoader.ProcessFunction(39035);
            prefixes[StreamCollection.ProcessFunction(19324)] = ToolboxLoader.ProcessFunction(39048);
            prefixes[StreamCollection.ProcessFunction(19328)] = ToolboxLoader.ProcessFunction(39061);
            prefixes[StreamCollection.ProcessFunction(19332)] = ToolboxLoader.ProcessFunction(39074);
            prefixes[StreamCollection.ProcessFunction(19336)] = ToolboxLoader.ProcessFunction(39087);
            prefixes[StreamCollection.ProcessFunction(19340)] = ToolboxLoader.ProcessFunction(39100);
            prefixes[StreamCollection.ProcessFunction(19344)] = ToolboxLoader.ProcessFunction(39113);
            prefixes[StreamCollection.ProcessFunction(19348)] = ToolboxLoader.ProcessFunction(39126);
            prefixes[StreamCollection.ProcessFunction(19352)] = ToolboxLoader.ProcessFunction(39139);
            prefixes[StreamCollection.ProcessFunction(19356)] = ToolboxLoader.ProcessFunction(39152);
            prefixes[StreamCollection.ProcessFunction(19360)] = ToolboxLoader.ProcessFunction(39169);
            prefixes[StreamCollection.ProcessFunction(19364)] = ToolboxLoader.ProcessFunction(39176);
            prefixes[StreamCollection.ProcessFunction(19368)] = ToolboxLoader.ProcessFunction(39181);
            addressPrefixes = prefixes;

            DeviceHelperConditionAttribute.ProcessFunction(this, StreamCollection.ProcessFunction(19372));

            // The handlers are wrapped here once and kept in fields, so unsubscribing later hands
            // back the same delegate objects that were subscribed.
            methodSiteCallback = new Callback<MethodSite>(this.OnMethodSite);
            formSetCallback = new Callback<FormSet>(this.OnFormSet);
            functionHelperCallback = new Callback<FunctionHelper>(this.OnFunctionHelper);
            databaseInvokerCallback = new Callback<DatabaseInvoker>(this.OnDatabaseInvoker);
            driveServiceCallback = new Callback<DriveService>(this.OnDriveService);
            resourceCallback = new Callback<Resource>(this.OnResource);
            streamDictionaryCallback = new Callback<StreamDictionary>(this.OnStreamDictionary);
            groupListCallback = new Callback<GroupList>(this.OnGroupList);
            deviceSiteCallback = new Callback<DeviceSite>(this.OnDeviceSite);
            assemblyCallback = new Callback<Assembly>(this.OnAssembly);
        }

        static Conference() {
            // As a static constructor this runs once before the class is first used, so the four
            // keys are set before any CreateClient or OnClientInitialized call reads them.
            nameKey = ToolboxLoader.ProcessFunction(39186);
            stateKey = ToolboxLoader.ProcessFunction(39243);
            callbackKey = ToolboxLoader.ProcessFunction(39306);
            queryInitialized = ToolboxLoader.ProcessFunction(39367);
        }

        public int MaxLinks {
            get {
                return maxLinks;
            }
            set {
                maxLinks = value;
            }
        }

        public int Timeout {
            get {
                return timeout;
            }
            set {
                timeout = value;
            }
        }

        public bool RandomizeServers {
            get {
                return randomizeServers;
            }
            set {
                randomizeServers = value;
            }
        }

        #region Public API

        /// <summary>
        /// Returns the current owner, or null when none is set. RaiseServerService and
        /// RaiseMethodSite call this before notifying the owner.
        /// </summary>
        public ToolboxTree get_ClearClient() {
            return this.lastName;
        }

        /// <summary>
        /// The previous owner is unsubscribed before the field changes, so it no longer routes
        /// DeviceSite and Assembly events here. Assigning null leaves no owner subscribed.
        /// </summary>
        public void set_ClearClient(ToolboxTree e) {
            DetachOwner();

            this.lastName = e;
            AttachOwner();
        }

        /// <summary>
        /// Adds e to the exception chain without a lock. The loop reads the current chain, builds a
        /// combined one, and publishes it only if the field still holds the chain it started from.
        /// </summary>
        public void add_ClearClient(Callback<XmlFileSerializer> e) {
            Callback<XmlFileSerializer> initial = exceptionHandlers;
            Callback<XmlFileSerializer> comparand;

            do
            {
                comparand = initial;
                // DriveSettings combines the observed chain with e, and OutlineLoaderActionInfo
                // turns the result back into a Callback<XmlFileSerializer>. The field itself is
                // not touched at this step.
                Callback<XmlFileSerializer> replacement = OutlineLoaderActionInfo.ProcessFunction(DriveSettings.ProcessFunction(comparand, e));
                // CompareExchange writes replacement only if exceptionHandlers still equals
                // comparand, and it returns the value it found. Example: this thread reads chain
                // H1 while another thread publishes H2. The exchange returns H2, which differs
                // from H1, so the loop rebuilds from H2 and retries, and neither handler is lost.
                initial = System.Threading.Interlocked.CompareExchange(ref exceptionHandlers, replacement, comparand);
            }
            while ((object)initial != (object)comparand);
        }

        /// <summary>
        /// Same compare-exchange loop as the add overload, but ComponentSet builds the chain
        /// without e. Removing a handler that was never added still publishes a chain, built from
        /// the current one.
        /// </summary>
        public void remove_ClearClient(Callback<XmlFileSerializer> e) {
            Callback<XmlFileSerializer> initial = exceptionHandlers;
            Callback<XmlFileSerializer> comparand;

            do
            {
                comparand = initial;
                Callback<XmlFileSerializer> replacement = OutlineLoaderActionInfo.ProcessFunction(ComponentSet.ProcessFunction(comparand, e));
                initial = System.Threading.Interlocked.CompareExchange(ref exceptionHandlers, replacement, comparand);
            }
            while ((object)initial != (object)comparand);
        }

        /// <summary>
        /// Same lock-free add loop for the FunctionHelper chain that RaiseFunctionHelper invokes.
        /// DialogDesignerActionInfo performs the conversion back to the typed callback.
        /// </summary>
        public void add_ClearClient(Callback<FunctionHelper> e) {
            Callback<FunctionHelper> initial = functionHelperHandlers;
            Callback<FunctionHelper> comparand;

            do
            {
                comparand = initial;
                Callback<FunctionHelper> replacement = DialogDesignerActionInfo.ProcessFunction(DriveSettings.ProcessFunction(comparand, e));
                initial = System.Threading.Interlocked.CompareExchange(ref functionHelperHandlers, replacement, comparand);
            }
            while ((object)initial != (object)comparand);
        }

        /// <summary>
        /// Lock-free removal from the FunctionHelper chain. It retries until no other thread has
        /// changed the field between the read and the exchange.
        /// </summary>
        public void remove_ClearClient(Callback<FunctionHelper> e) {
            Callback<FunctionHelper> initial = functionHelperHandlers;
            Callback<FunctionHelper> comparand;

            do
            {
                comparand = initial;
                Callback<FunctionHelper> replacement = DialogDesignerActionInfo.ProcessFunction(ComponentSet.ProcessFunction(comparand, e));
                initial = System.Threading.Interlocked.CompareExchange(ref functionHelperHandlers, replacement, comparand);
            }
            while ((object)initial != (object)comparand);
        }

        /// <summary>
        /// Lock-free add for the DatabaseInvoker chain. RaiseDatabaseInvoker invokes this chain
        /// only after OnDatabaseInvoker has found and removed the client's pane table.
        /// </summary>
        public void add_ClearClient(Callback<DatabaseInvoker> e) {
            Callback<DatabaseInvoker> initial = databaseInvokerHandlers;
            Callback<DatabaseInvoker> comparand;

            do
            {
                comparand = initial;
                Callback<DatabaseInvoker> replacement = DomainQueueActionInfo.ProcessFunction(DriveSettings.ProcessFunction(comparand, e));
                initial = System.Threading.Interlocked.CompareExchange(ref databaseInvokerHandlers, replacement, comparand);
            }
            while ((object)initial != (object)comparand);
        }

        /// <summary>
        /// Lock-free removal from the DatabaseInvoker chain, using the same read, rebuild and
        /// compare-exchange retry as the other overloads.
        /// </summary>
        public void remove_ClearClient(Callback<DatabaseInvoker> e) {
            Callback<DatabaseInvoker> initial = databaseInvokerHandlers;
            Callback<DatabaseInvoker> comparand;

            do
            {
                comparand = initial;
                Callback<DatabaseInvoker> replacement = DomainQueueActionInfo.ProcessFunction(ComponentSet.ProcessFunction(comparand, e));
                initial = System.Threading.Interlocked.CompareExchange(ref databaseInvokerHandlers, replacement, comparand);
            }
            while ((object)initial != (object)comparand);
        }

        /// <summary>
        /// Lock-free add for the ServerService chain. RaiseServerService invokes it after notifying
        /// the owner, when a started client reports a FormStream.
        /// </summary>
        public void add_ClearClient(Callback<ServerService> e) {
            Callback<ServerService> initial = serverServiceHandlers;
            Callback<ServerService> comparand;

            do
            {
                comparand = initial;
                Callback<ServerService> replacement = AddinInvokerActionInfo.ProcessFunction(DriveSettings.ProcessFunction(comparand, e));
                initial = System.Threading.Interlocked.CompareExchange(ref serverServiceHandlers, replacement,
                                                                       comparand);
            } while ((object)initial != (object)comparand);
        }

        /// <summary>
        /// Lock-free removal from the ServerService chain; it retries on contention like the add
        /// overload.
        /// </summary>
        public void remove_ClearClient(Callback<ServerService> e) {
            Callback<ServerService> initial = serverServiceHandlers;
            Callback<ServerService> comparand;

            do
            {
                comparand = initial;
                Callback<ServerService> replacement = AddinInvokerActionInfo.ProcessFunction(ComponentSet.ProcessFunction(comparand,
                                                                                                                             e));
                initial = System.Threading.Interlocked.CompareExchange(ref serverServiceHandlers, replacement,
                                                                       comparand);
            }
            while ((object)initial != (object)comparand);
        }

        /// <summary>
        /// Lock-free add for the MethodSite chain. RaiseMethodSite stamps each event with this
        /// instance before it invokes the chain.
        /// </summary>
        public void add_ClearClient(Callback<MethodSite> e) {
            Callback<MethodSite> initial = methodSiteHandlers;
            Callback<MethodSite> comparand;

            do
            {
                comparand = initial;
                Callback<MethodSite> replacement = PluginTableActionInfo.ProcessFunction(DriveSettings.ProcessFunction(comparand, e));
                initial = System.Threading.Interlocked.CompareExchange(ref methodSiteHandlers, replacement,
                                                                       comparand);
            }
            while ((object)initial != (object)comparand);
        }

        /// <summary>
        /// Lock-free removal from the MethodSite chain.
        /// </summary>
        public void remove_ClearClient(Callback<MethodSite> e) {
            Callback<MethodSite> initial = methodSiteHandlers;
            Callback<MethodSite> comparand;

            do
            {
                comparand = initial;
                Callback<MethodSite> replacement = PluginTableActionInfo.ProcessFunction(ComponentSet.ProcessFunction(comparand,
                                                                                                                         e));
                initial = System.Threading.Interlocked.CompareExchange(ref methodSiteHandlers, replacement,
                                                                       comparand);
            }
            while ((object)initial != (object)comparand);
        }

        /// <summary>
        /// Lock-free add for the DriveService chain. OnDriveService stops the client before
        /// RaiseDriveService invokes this chain.
        /// </summary>
        public void add_ClearClient(Callback<DriveService> e) {
            Callback<DriveService> initial = driveServiceHandlers;
            Callback<DriveService> comparand;

            do
            {
                comparand = initial;
                Callback<DriveService> replacement = BuilderQueueActionInfo.ProcessFunction(DriveSettings.ProcessFunction(comparand, e));
                initial = System.Threading.Interlocked.CompareExchange(ref driveServiceHandlers, replacement,
                                                                       comparand);
            }
            while ((object)initial != (object)comparand);
        }

        /// <summary>
        /// Lock-free removal from the DriveService chain.
        /// </summary>
        public void remove_ClearClient(Callback<DriveService> e) {
            Callback<DriveService> initial = driveServiceHandlers;
            Callback<DriveService> comparand;

            do
            {
                comparand = initial;
                Callback<DriveService> replacement = BuilderQueueActionInfo.ProcessFunction(ComponentSet.ProcessFunction(comparand,
                                                                                                                            e));
                initial = System.Threading.Interlocked.CompareExchange(ref driveServiceHandlers, replacement,
                                                                       comparand);
            }
            while ((object)initial != (object)comparand);
        }

        /// <summary>
        /// Lock-free add for the Resource chain that RaiseResource invokes.
        /// </summary>
        public void add_ClearClient(Callback<Resource> e) {
            Callback<Resource> initial = resourceHandlers;
            Callback<Resource> comparand;

            do
            {
                comparand = initial;
                Callback<Resource> replacement = PartitionHelperActionInfo.ProcessFunction(DriveSettings.ProcessFunction(comparand, e));
                initial = System.Threading.Interlocked.CompareExchange(ref resourceHandlers, replacement,
                                                                       comparand);
            }
            while ((object)initial != (object)comparand);
        }

        /// <summary>
        /// Lock-free removal from the Resource chain.
        /// </summary>
        public void remove_ClearClient(Callback<Resource> e) {
            Callback<Resource> initial = resourceHandlers;
            Callback<Resource> comparand;

            do
            {
                comparand = initial;
                Callback<Resource> replacement = PartitionHelperActionInfo.ProcessFunction(ComponentSet.ProcessFunction(comparand,
                                                                                                                           e));
                initial = System.Threading.Interlocked.CompareExchange(ref resourceHandlers, replacement,
                                                                       comparand);
            }
            while ((object)initial != (object)comparand);
        }

        /// <summary>
        /// Lock-free add for the GroupList chain that RaiseGroupList invokes.
        /// </summary>
        public void add_ClearClient(Callback<GroupList> e) {
            Callback<GroupList> initial = groupListHandlers;
            Callback<GroupList> comparand;

            do
            {
                comparand = initial;
                Callback<GroupList> replacement = SymbolTokenActionInfo.ProcessFunction(DriveSettings.ProcessFunction(comparand, e));
                initial = System.Threading.Interlocked.CompareExchange(ref groupListHandlers, replacement,
                                                                       comparand);
            }
            while ((object)initial != (object)comparand);
        }

        /// <summary>
        /// Lock-free removal from the GroupList chain.
        /// </summary>
        public void remove_ClearClient(Callback<GroupList> e) {
            Callback<GroupList> initial = groupListHandlers;
            Callback<GroupList> comparand;

            do
            {
                comparand = initial;
                Callback<GroupList> replacement = SymbolTokenActionInfo.ProcessFunction(ComponentSet.ProcessFunction(comparand,
                                                                                                                        e));
                initial = System.Threading.Interlocked.CompareExchange(ref groupListHandlers, replacement,
                                                                       comparand);
            }
            while ((object)initial != (object)comparand);
        }

        /// <summary>
        /// Lock-free add for the StreamDictionary chain that RaiseStreamDictionary invokes.
        /// </summary>
        public void add_ClearClient(Callback<StreamDictionary> e) {
            Callback<StreamDictionary> initial = streamDictionaryHandlers;
            Callback<StreamDictionary> comparand;

            do
            {
                comparand = initial;
                Callback<StreamDictionary> replacement = QueueFactoryActionInfo.ProcessFunction(DriveSettings.ProcessFunction(comparand, e));
                initial = System.Threading.Interlocked.CompareExchange(ref streamDictionaryHandlers, replacement,
                                                                       comparand);
            }
            while ((object)initial != (object)comparand);
        }

        /// <summary>
        /// Lock-free removal from the StreamDictionary chain.
        /// </summary>
        public void remove_ClearClient(Callback<StreamDictionary> e) {
            Callback<StreamDictionary> initial = streamDictionaryHandlers;
            Callback<StreamDictionary> comparand;

            do
            {
                comparand = initial;
                Callback<StreamDictionary> replacement = QueueFactoryActionInfo.ProcessFunction(ComponentSet.ProcessFunction(comparand,
                                                                                                                                e));
                initial = System.Threading.Interlocked.CompareExchange(ref streamDictionaryHandlers, replacement,
                                                                       comparand);
            }
            while ((object)initial != (object)comparand);
        }

        /// <summary>
        /// Lock-free add for the FormSet chain that RaiseFormSet invokes.
        /// </summary>
        public void add_ClearClient(Callback<FormSet> e) {
            Callback<FormSet> initial = formSetHandlers;
            Callback<FormSet> comparand;

            do
            {
                comparand = initial;
                Callback<FormSet> replacement = ImageTypeActionInfo.ProcessFunction(DriveSettings.ProcessFunction(comparand, e));
                initial = System.Threading.Interlocked.CompareExchange(ref formSetHandlers, replacement,
                                                                       comparand);
            }
            while ((object)initial != (object)comparand);
        }

        /// <summary>
        /// Lock-free removal from the FormSet chain.
        /// </summary>
        public void remove_ClearClient(Callback<FormSet> e) {
            Callback<FormSet> initial = formSetHandlers;
            Callback<FormSet> comparand;

            do
            {
                comparand = initial;
                Callback<FormSet> replacement = ImageTypeActionInfo.ProcessFunction(ComponentSet.ProcessFunction(comparand,
                                                                                                                    e));
                initial = System.Threading.Interlocked.CompareExchange(ref formSetHandlers, replacement,
                                                                       comparand);
            }
            while ((object)initial != (object)comparand);
        }

        /// <summary>
        /// Unsubscribes both owner callbacks from the current owner, if any. set_ClearClient must
        /// call this before it overwrites lastName, or the old owner would keep calling
        /// OnDeviceSite and OnAssembly.
        /// </summary>
        private void DetachOwner() {
            var instance = this.lastName;
            if (instance != null) {
                instance.remove_ClearClient(deviceSiteCallback);
                instance.remove_ClearClient(assemblyCallback);
            }
        }

        /// <summary>
        /// Removes the callbacks before adding them, so setting the same owner again leaves one
        /// subscription of each rather than two.
        /// </summary>
        private void AttachOwner() {
            var instance = this.lastName;
            if (instance != null) {
                instance.remove_ClearClient(deviceSiteCallback);
                instance.remove_ClearClient(assemblyCallback);
                instance.add_ClearClient(deviceSiteCallback);
                instance.add_ClearClient(assemblyCallback);
            }
        }

        /// <summary>
        /// Turns an owner DeviceSite event into a call to ClearClient(AddinTable, string, object).
        /// That call creates, replaces or updates the named client from the event's table and
        /// state, and its result is discarded.
        /// </summary>
        private void OnDeviceSite(DeviceSite e) {
            Conference owner = this;
            AddinTable table = MenuQueueConditionAttribute.ProcessFunction(e);
            string name = SelectionListConditionAttribute.ProcessFunction(e);
            object state = ReferenceSettingsConditionAttribute.ProcessFunction(e);
            bool handled = owner.ClearClient(table, name, state);
        }

        /// <summary>
        /// Passes an owner Assembly event's work item to ClearClient(BuilderCollection, string),
        /// which hands it to the named client or parks it until that client registers.
        /// </summary>
        private void OnAssembly(Assembly e) {
            Conference owner = this;
            BuilderCollection builder = ConnectionQueueConditionAttribute.ProcessFunction(e);
            string name = OutlineResolverConditionAttribute.ProcessFunction(e);

            owner.ClearClient(builder, name);
        }

        /// <summary>
        /// Starts a client under name e with the default state, passing on to the two-argument
        /// overload.
        /// </summary>
        public bool ClearClient(string e) {
            bool elapsed = ClearClient(e, PackageListConditionAttribute.lastName);
            return elapsed;
        }

        /// <summary>
        /// Fills in the replace flag with a fixed StreamCollection value before the full overload
        /// decides what to do with an existing client.
        /// </summary>
        public bool ClearClient(string e, object o) {
            bool elapsed = ClearClient(e, o, StreamCollection.ProcessFunction(18756) != 0);
            return elapsed;
        }

        /// <summary>
        /// Under clientsLock, checks whether name e is taken. If it is and p is set, the old client
        /// is stopped first; if it is and p is clear, the method returns early. Otherwise a new
        /// client is created, and OnClientCreated starts it once initialised.
        /// </summary>
        public bool ClearClient(string e, object o, bool p) {
            object syncLock = null;
            bool lockWasTaken = StreamCollection.ProcessFunction(18760) != 0;
            try {
                syncLock = clientsLock;
                ToolbarList.ProcessFunction(syncLock, ref lockWasTaken);
                // The existence check runs on clients while the lock is held, so no other
                // clientsLock user can register the same name between this check and the creation
                // below.
                if (ConditionInvokerConditionAttribute.ProcessFunction(clients, e)) {
                    if (p) {
                        // Stops the existing client through the string-reason overload. That path
                        // reaches bpn and RemoveClient, which take clientsLock again while this
                        // thread holds it, so the lock must allow re-entry by the same thread.
                        bool stopped = ClearClient(e, ToolboxLoader.ProcessFunction(35814));
                    } else {
                        // With p clear, an existing client is left running and nothing is created.
                        // The finally block still releases the lock.
                        return StreamCollection.ProcessFunction(18764) != 0;
                    }
                }
                // Creation runs with clientsLock held, so the limit check in CreateClient counts a
                // dictionary that cannot change under it. The link is only registered later, in
                // OnClientInitialized.
                CreateClient(e, o, new IconHelper<ConferenceLink, object>(this.OnClientCreated), PackageListConditionAttribute.lastName);
            } finally {
                if (lockWasTaken) {
                    TemplateStack.ProcessFunction(syncLock);
                }
            }
            return StreamCollection.ProcessFunction(18768) != 0;
        }

        /// <summary>
        /// A null link means CreateClient made none, for instance because the client limit was
        /// reached, and nothing is started then.
        /// </summary>
        private void OnClientCreated(ConferenceLink e, object o) {
            if (e != null) {
                StartClient(e);
            }
        }

        /// <summary>
        /// Despite its name, this stops the named client: StreamQueueConditionAttribute.lastName is
        /// a string here, the same default reason UnlinkAll uses, so the call resolves to
        /// ClearClient(string, string).
        /// </summary>
        public bool RegisterPath(string e) {
            bool exception = ClearClient(e, StreamQueueConditionAttribute.lastName);
            return exception;
        }

        /// <summary>
        /// Stops the client named e and returns StopClient's result. The exception message starts
        /// from a base text and includes o only when BuilderLayout rejects o.
        /// </summary>
        public bool ClearClient(string e, string o) {
            string message = ToolboxLoader.ProcessFunction(35853);
            if (!BuilderLayout.ProcessFunction(o)) {
                // NodeScope joins the base text, a lead-in, the reason o and a closing text into
                // one message.
                message = NodeScope.ProcessFunction(message, ToolboxLoader.ProcessFunction(428), o, ToolboxLoader.ProcessFunction(433));
            }
            // DirectoryInfo turns the message into the exception passed to StopClient. o goes on
            // as the reason text, and all six flags are fixed values.
            bool protocol = StopClient(e, DirectoryInfo.ProcessFunction(message), o, StreamCollection.ProcessFunction(18772) != 0, StreamCollection.ProcessFunction(18776) != 0, StreamCollection.ProcessFunction(18780) != 0, StreamCollection.ProcessFunction(18784) != 0, StreamCollection.ProcessFunction(18788) != 0, StreamCollection.ProcessFunction(18792) != 0);
            return protocol;
        }

        public void UnlinkAll() {
            UnlinkAll(StreamQueueConditionAttribute.lastName);
        }

        /// <summary>
        /// Stops every registered client with reason e. The names are copied under clientsLock, and
        /// the clients are stopped afterwards.
        /// </summary>
        public void UnlinkAll(string e) {
            object syncLock = null;
            List<string> names = BookmarkInfo.ProcessFunction();
            bool lockWasTaken = StreamCollection.ProcessFunction(18796) != 0;
            try {
                syncLock = clientsLock;
                ToolbarList.ProcessFunction(syncLock, ref lockWasTaken);
                // Only names are copied inside the lock; the dictionary is not changed during this
                // enumeration.
                foreach (string host in ConditionContextConditionAttribute.ProcessFunction(clients)) {
                    AssemblySite.ProcessFunction(names, host);
                }
            } finally {
                if (lockWasTaken) {
                    TemplateStack.ProcessFunction(syncLock);
                }
            }
            // Stopping waits until the lock is released. Each stop reaches RemoveClient, which
            // removes from clients, so doing it inside the loop above would change the dictionary
            // being enumerated. A client registered after the snapshot is not stopped.
            foreach (string host in names) {
                bool stopped = ClearClient(host, e);
            }
        }

        /// <summary>
        /// Applies table e to client o with the default state and discards the result.
        /// </summary>
        public void ClearClient(AddinTable e, string o) {
            bool p = ClearClient(e, o, PackageListConditionAttribute.lastName);
        }

        /// <summary>
        /// Under clientsLock, decides from table e whether client o must be created or replaced, or
        /// whether e can be applied to the running link. The whole decision and the creation happen
        /// while the lock is held.
        /// </summary>
        public bool ClearClient(AddinTable e, string o, object p) {
            object syncLock = null;
            bool lockWasTaken = StreamCollection.ProcessFunction(18800) != 0;
            try {
                syncLock = clientsLock;
                ToolbarList.ProcessFunction(syncLock, ref lockWasTaken);
                ConferenceLink node = bpn(o);
                // ResourceQueue's test on e chooses between building a client for the table and
                // handing the table to the existing client.
                if (ResourceQueue.ProcessFunction(e)) {
                    if (node != null) {
                        // A closing client is stopped without reason text and a new one is created
                        // below.
                        if (node.IsClosing) {
                            string reason = ToolboxLoader.ProcessFunction(35884);
                            bool stopped = StopClient(o, DirectoryInfo.ProcessFunction(reason), (string)null, StreamCollection.ProcessFunction(18804) != 0, StreamCollection.ProcessFunction(18808) != 0, StreamCollection.ProcessFunction(18812) != 0, StreamCollection.ProcessFunction(18816) != 0, StreamCollection.ProcessFunction(18820) != 0, StreamCollection.ProcessFunction(18824) != 0);
                        }
                        else {
                            // When the table carries a name, the existing link's Id is compared
                            // with it through OptionsProviderConditionAttribute. A result above
                            // the StreamCollection threshold keeps the current client.
                            string customCertTypeName = MemoryTypeConditionAttribute.ProcessFunction(e);
                            if (customCertTypeName != null) {
                                string currentName = ((ConfigDictionary)node).Id;
                                int comparison = OptionsProviderConditionAttribute.ProcessFunction(currentName, MemoryTypeConditionAttribute.ProcessFunction(e));
                                if (comparison > StreamCollection.ProcessFunction(18828)) {
                                    LogManager.Debug(ToolboxLoader.ProcessFunction(35937));
                                    // This early return keeps the running client and creates
                                    // nothing. The finally block releases the lock.
                                    return StreamCollection.ProcessFunction(18832) != 0;
                                }
                            }
                            string reason = ToolboxLoader.ProcessFunction(36089);
                            // The running client is stopped with the same text as its exception
                            // message and its reason before the replacement is created below.
                            bool stopped = StopClient(o, DirectoryInfo.ProcessFunction(reason), reason, StreamCollection.ProcessFunction(18836) != 0, StreamCollection.ProcessFunction(18840) != 0, StreamCollection.ProcessFunction(18844) != 0, StreamCollection.ProcessFunction(18848) != 0, StreamCollection.ProcessFunction(18852) != 0, StreamCollection.ProcessFunction(18856) != 0);
                        }
                    }
                    // The table is passed as the creation's extra data. It comes back in
                    // OnClientCreatedWithTable, which applies it to the new link.
                    CreateClient(o, p, new IconHelper<ConferenceLink, object>(OnClientCreatedWithTable), (object)e);
                } else if (node != null) {
                    // No new client is needed, so the table is applied to the running link through
                    // a PluginManager with the default completion callback.
                    RunPluginManager(node, e, MethodSetActionInfo.lastName);
                } else {
                    // With no client and no reason to create one, the table has nowhere to go, so
                    // a warning is logged and the method returns early.
                    LogManager.Warn(ToolboxLoader.ProcessFunction(36198));
                    return StreamCollection.ProcessFunction(18860) != 0;
                }
            } finally {
                if (lockWasTaken) {
                    TemplateStack.ProcessFunction(syncLock);
                }
            }
            return StreamCollection.ProcessFunction(18864) != 0;
        }

        /// <summary>
        /// Completion for creations made by ClearClient(AddinTable, string, object). It recovers
        /// the table from o and applies it to the new link. OnIconResolver then resumes the client,
        /// so starting waits until the table has been processed.
        /// </summary>
        private void OnClientCreatedWithTable(ConferenceLink e, object o) {
            if (e != null) {
                AddinTable p = BookmarkActionInfo.ProcessFunction(o);
                RunPluginManager(e, p, new Callback<IconResolver>(this.OnIconResolver));
            }
        }

        /// <summary>
        /// Called when the PluginManager from OnClientCreatedWithTable completes. It starts the
        /// client through ResumeClient, whose flag differs from the one StartClient passes.
        /// </summary>
        private void OnIconResolver(IconResolver e) {
            Conference o = this;
            ConferenceLink p = PartitionSiteConditionAttribute.ProcessFunction(e);
            o.ResumeClient(p);
        }

        /// <summary>
        /// If the named client does not exist yet, the work item is parked in pendingBuilders and
        /// delivered from OnClientInitialized. The lookup and the queueing use different locks, so
        /// after queueing the name is looked up again and a now registered client gets the list.
        /// </summary>
        public void ClearClient(BuilderCollection e, string o) {
            // Only clientsLock is taken for this lookup; the parking below uses nameHeader.
            ConferenceLink p = bpn(o);

            if (p == null) {
                object syncLock = null;
                bool lockWasTaken = StreamCollection.ProcessFunction(18868) != 0;
                try
                {
                    syncLock = nameHeader;
                    ToolbarList.ProcessFunction(syncLock, ref lockWasTaken);
                    List<BuilderCollection> completedWrite = PaneListActionInfo.lastName;
                    // Reuses the list already parked for o, or creates and stores a new one, so
                    // all items waiting for one name share a single list.
                    if (!NetworkLoaderConditionAttribute.ProcessFunction(pendingBuilders, o, ref completedWrite)) {
                        completedWrite = PageScopeConditionAttribute.ProcessFunction();
                        IconTokenConditionAttribute.ProcessFunction(pendingBuilders, o, completedWrite);
                    }
                    AssemblyToken.ProcessFunction(completedWrite, e);
                }
                finally
                {
                    if (lockWasTaken) {
                        TemplateStack.ProcessFunction(syncLock);
                    }
                }

                LogManager.Debug(ToolboxLoader.ProcessFunction(36271));
                // The client may have registered and taken its list meanwhile.
                if (bpn(o) != null) {
                    DeliverPending(o);
                }
                return;
            }
            // A registered client takes the work item at once.
            p.ProcessPciture(e);
        }

        /// <summary>
        /// Takes the work items parked for the name and hands them to its client.
        /// </summary>
        private void DeliverPending(string name) {
            // validator keeps the miss value unless a list was parked for name.
            List<BuilderCollection> validator = PaneListActionInfo.lastName;
            object registryLock = null;
            bool userPortList = StreamCollection.ProcessFunction(19168) != 0;
            try
            {
                registryLock = nameHeader;
                ToolbarList.ProcessFunction(registryLock, ref userPortList);
                if (!NetworkLoaderConditionAttribute.ProcessFunction(pendingBuilders, name, ref validator)) {
                    validator = PaneListActionInfo.lastName;
                } else {
                    // Drops the taken list so later items for this name start a new one.
                    bool removed = ToolbarStreamConditionAttribute.ProcessFunction(pendingBuilders, name);
                }
            }
            finally
            {
                if (userPortList) {
                    TemplateStack.ProcessFunction(registryLock);
                }
            }

            // Delivery runs after nameHeader is released. Each item goes back through
            // ClearClient(BuilderCollection, string), so if the client was removed in the
            // meantime, the item is parked again rather than dropped.
            if (validator != null) {
                foreach (BuilderCollection builder in validator) {
                    ClearClient(builder, name);
                }
            }
        }

        /// <summary>
        /// Sends e, o and p to the links in a bpj snapshot. Each visited client's integer result is
        /// recorded in the returned PaneType under that client's name.
        /// </summary>
        public PaneType ClearClient(PaneDesigner e, PluginScope o, RtpPacket p) {
            ConferenceLink[] s = bpj();
            PaneType customCert = new PaneType();

            // bpj returns a copy, so clients registered or removed during the loop do not disturb
            // it, and no lock is held while a client handles the call.
            for (int i = StreamCollection.ProcessFunction(18872); i < s.Length; i += StreamCollection.ProcessFunction(18876)) {
                ConferenceLink r = s[i];
                string protoc = FormDesigner.ProcessFunction(r);
                int numExceptions = r.ClearClient(e, o, p);
                PageDictionaryConditionAttribute.ProcessFunction(customCert, protoc, numExceptions);
            }

            return customCert;
        }

        public int ClearClient(PaneDesigner e, PluginScope o, RtpPacket p, string @as) {
            ConferenceLink supportedServerNameList = bpn(@as);
            if (supportedServerNameList != null) {
                int defaultSecureTransport = supportedServerNameList.ClearClient(e, o, p);
                return defaultSecureTransport;
            }

            return StreamCollection.ProcessFunction(18880);
        }

        /// <summary>
        /// Passes e to the links in a bpj snapshot. The loop runs without clientsLock, so a slow
        /// client does not block registration.
        /// </summary>
        public void SendData(TemplateProvider e) {
            ConferenceLink[] supportedTlsVersions = bpj();

            for (int i = StreamCollection.ProcessFunction(18884); i < supportedTlsVersions.Length; i += StreamCollection.ProcessFunction(18888)) {
                supportedTlsVersions[i].ClearClient(e);
            }
        }

        /// <summary>
        /// Sends e to the named client. The returned flag tells whether the name was found, using
        /// two different StreamCollection values.
        /// </summary>
        public bool ClearClient(TemplateProvider e, string o) {
            ConferenceLink supportedServerNameList = bpn(o);

            if (supportedServerNameList != null) {
                supportedServerNameList.ClearClient(e);
                return StreamCollection.ProcessFunction(18892) != 0;
            }

            return StreamCollection.ProcessFunction(18896) != 0;
        }

        /// <summary>
        /// Wraps the single packet in a new array and passes on to the array overload, which
        /// collects results per client.
        /// </summary>
        public PaneType ClearClient(PaneDesigner e, RtcpPacket o) {
            Conference owner = this;
            PaneDesigner supportedServerNameList = e;
            RtcpPacket[] defaultSecureTransport = PartitionConverterActionInfo.ProcessFunction(StreamCollection.ProcessFunction(18900));
            defaultSecureTransport[StreamCollection.ProcessFunction(18904)] = o;

            PaneType cert = owner.ClearClient(supportedServerNameList, defaultSecureTransport);
            return cert;
        }

        /// <summary>
        /// Wraps the single packet in a new array for the named-client array overload.
        /// </summary>
        public int ClearClient(PaneDesigner e, RtcpPacket o, string p) {
            Conference owner = this;
            PaneDesigner supportedServerNameList = e;
            RtcpPacket[] defaultSecureTransport = PartitionConverterActionInfo.ProcessFunction(StreamCollection.ProcessFunction(18908));
            defaultSecureTransport[StreamCollection.ProcessFunction(18912)] = o;
            int s = owner.ClearClient(supportedServerNameList, defaultSecureTransport, p);
            return s;
        }

        /// <summary>
        /// Sends the packets to the links in a bpj snapshot through their ConfigDictionary view.
        /// Each visited client's result is stored under its name in the returned PaneType.
        /// </summary>
        public PaneType ClearClient(PaneDesigner e, RtcpPacket[] o) {
            ConferenceLink[] certTypes = bpj();
            PaneType defaultSecureTransport = new PaneType();

            for (int i = StreamCollection.ProcessFunction(18916); i < certTypes.Length; i += StreamCollection.ProcessFunction(18920)) {
                ConferenceLink b = certTypes[i];
                string r = FormDesigner.ProcessFunction(b);
                int n = ((ConfigDictionary)b).ClearClient(e, o);
                PageDictionaryConditionAttribute.ProcessFunction(defaultSecureTransport, r, n);
            }

            return defaultSecureTransport;
        }

        /// <summary>
        /// Sends the packets to the named client only. A missing client yields a fixed
        /// StreamCollection value instead of a result.
        /// </summary>
        public int ClearClient(PaneDesigner e, RtcpPacket[] o, string p) {
            ConferenceLink defaultSecureTransport = bpn(p);

            if (defaultSecureTransport != null)
            {
                var h = ((ConfigDictionary)defaultSecureTransport).ClearClient(e, o);
                return h;
            }

            return StreamCollection.ProcessFunction(18924);
        }

        /// <summary>
        /// Looks up a registered link by name under clientsLock. A miss returns
        /// RegistryTokenActionInfo.lastName, which callers in this class test against null.
        /// </summary>
        public ConferenceLink bpn(string e) {
            ConferenceLink result = RegistryTokenActionInfo.lastName;
            object syncLock = null;
            bool lockWasTaken = StreamCollection.ProcessFunction(18928) != 0;
            try {
                syncLock = clientsLock;
                ToolbarList.ProcessFunction(syncLock, ref lockWasTaken);
                // The miss value is set again after a failed lookup, so a lookup that wrote to
                // result before failing cannot leak a value.
                if (!BitmapTableConditionAttribute.ProcessFunction(clients, e, ref result)) {
                    result = RegistryTokenActionInfo.lastName;
                }
            } finally {
                if (lockWasTaken) {
                    TemplateStack.ProcessFunction(syncLock);
                }
            }
            return result;
        }

        /// <summary>
        /// Copies the registered links into a new array under clientsLock. Callers can then walk
        /// them without the lock and without seeing later additions or removals.
        /// </summary>
        public ConferenceLink[] bpj() {
            object syncLock = null;
            List<ConferenceLink> _callInfo = ToolbarSetConditionAttribute.ProcessFunction();
            bool lockWasTaken = StreamCollection.ProcessFunction(18932) != 0;
            try {
                syncLock = clientsLock;
                ToolbarList.ProcessFunction(syncLock, ref lockWasTaken);
                foreach (ConferenceLink c in BuilderAttributeConditionAttribute.ProcessFunction(clients)) {
                    DomainSiteConditionAttribute.ProcessFunction(_callInfo, c);
                }
            } finally {
                if (lockWasTaken) {
                    TemplateStack.ProcessFunction(syncLock);
                }
            }

            return ReferenceSiteConditionAttribute.ProcessFunction(_callInfo);
        }

        /// <summary>
        /// Returns the state object of the named client, or null when no client has that name.
        /// </summary>
        public object bpp(string e) {
            ConferenceLink m = bpn(e);
            if (m == null) {
                return null;
            }

            object state = MenuItemInvoker.ProcessFunction(m);
            return state;
        }

        /// <summary>
        /// Builds the names of the links in a bpj snapshot. Names are read from the links, not the
        /// dictionary keys.
        /// </summary>
        public string[] bpk() {
            List<string> o = BookmarkInfo.ProcessFunction();
            ConferenceLink[] all = bpj();
            for (int i = StreamCollection.ProcessFunction(18936); i < all.Length; i += StreamCollection.ProcessFunction(18940)) {
                AssemblySite.ProcessFunction(o, FormDesigner.ProcessFunction(all[i]));
            }

            return DriveConverter.ProcessFunction(o);
        }

        /// <summary>
        /// Maps the names of the links in a bpj snapshot to their state objects, taken at the
        /// moment of the call.
        /// </summary>
        public Dictionary<string, object> bpl() {
            Dictionary<string, object> p = Menu.ProcessFunction();
            ConferenceLink[] all = bpj();
            for (int i = StreamCollection.ProcessFunction(18944); i < all.Length; i += StreamCollection.ProcessFunction(18948)) {
                ConferenceLink e = all[i];
                var name = FormDesigner.ProcessFunction(e);
                var state = MenuItemInvoker.ProcessFunction(e);
                GroupEditor.ProcessFunction(p, name, state);
            }
            return p;
        }

        /// <summary>
        /// Reports whether the lookup returned the miss value. The reference test becomes 1 or 0
        /// and is compared with a fixed StreamCollection value.
        /// </summary>
        public bool ProcessPciture(string e) {
            ConferenceLink n = bpn(e);
            return (ReferenceEquals(n, RegistryTokenActionInfo.lastName) ? 1 : 0) == StreamCollection.ProcessFunction(18952);
        }
        #endregion

        #region Private Implementation
        /// <summary>
        /// Start path for plain creations, used by OnClientCreated.
        /// </summary>
        private void StartClient(ConferenceLink e) {
            StartClient(e, StreamCollection.ProcessFunction(18956) != 0);
        }

        /// <summary>
        /// Start path used after a table has been applied, through OnIconResolver. It differs from
        /// StartClient(ConferenceLink) only in the flag.
        /// </summary>
        private void ResumeClient(ConferenceLink e) {
            StartClient(e, StreamCollection.ProcessFunction(18960) != 0);
        }

        /// <summary>
        /// Stores a fresh pane table for the client and subscribes to its failure and FormStream
        /// callbacks. It then hands those callbacks to the link, choosing by o between the link's
        /// ClearClient and RegisterPath.
        /// </summary>
        private void StartClient(ConferenceLink e, bool o) {
            // AddPaneTable first cancels and drops any older table for the same name, so only the
            // newest start can trigger OnPaneTable.
            PaneTable table = AddPaneTable(e);

            // The value read from this instance is compared with a threshold only to decide
            // whether to log a notice; the table is given that value either way.
            if (EmulatorDesignerConditionAttribute.ProcessFunction(this) < StreamCollection.ProcessFunction(18964)) {
                LogManager.Info(ToolboxLoader.ProcessFunction(36386));
            }
            table.ProcessFunction(EmulatorDesignerConditionAttribute.ProcessFunction(this));

            // OnDomainEditor stops the client on failure, and OnFormStream forwards its FormStream
            // events to RaiseServerService.
            var r = new PackageSet();
            VectorResolverConditionAttribute.ProcessFunction(r, new Callback<DomainEditor>(this.OnDomainEditor));
            PartitionTypeConditionAttribute.ProcessFunction(r, new Callback<FormStream>(this.OnFormStream));

            if (o) {
                ((ConfigDictionary)e).ClearClient(r);
                return;
            }
            ((ConfigDictionary)e).RegisterPath(r);
        }

        /// <summary>
        /// Pane-table callback. It collects the reasons the client did not complete into one
        /// message, logging each, and then stops the client with that message.
        /// </summary>
        private void OnPaneTable(object e) {
            ConferenceLink supportedServerNameList = MenuStackActionInfo.ProcessFunction(e);

            string message = ToolboxLoader.ProcessFunction(36491);
            bool defaultSecureTransport;
            // The number of entries in the address list chooses which HasKindPair warning is used.
            // With no list, a fixed flag decides.
            if (CommandFactory.ProcessFunction(this) != null) {
                defaultSecureTransport = CommandFactory.ProcessFunction(this).Length > StreamCollection.ProcessFunction(18968);
            } else {
                defaultSecureTransport = StreamCollection.ProcessFunction(18972) != 0;
            }
            // Each failed check logs its warning and PathManager joins it onto the growing message
            // with a separator text, so the final exception lists every warning found.
            if (!supportedServerNameList.SessionCollection) {
                string warning = ToolboxLoader.ProcessFunction(36590);
                LogManager.Warn(warning);
                message = PathManager.ProcessFunction(ToolboxLoader.ProcessFunction(1214), message, warning);
            }

            if (!supportedServerNameList.HasKindPair) {
                if (defaultSecureTransport) {
                    string warning = ToolboxLoader.ProcessFunction(36770);
                    LogManager.Warn(warning);
                    message = PathManager.ProcessFunction(ToolboxLoader.ProcessFunction(1214), message, warning);
                } else {
                    string warning = ToolboxLoader.ProcessFunction(36946);
                    LogManager.Warn(warning);
                    message = PathManager.ProcessFunction(ToolboxLoader.ProcessFunction(1214), message, warning);
                }
            }

            // Missing local or remote tables are only logged; the checks go on so that the message
            // stays as complete as possible.
            AddinTable localTable = ((ConfigDictionary)supportedServerNameList).LocalTable;
            if (localTable == null) {
                LogManager.Error(ToolboxLoader.ProcessFunction(37142));
            }
            AddinTable remoteTable = ((ConfigDictionary)supportedServerNameList).RemoteTable;
            if (remoteTable == null) {
                LogManager.Error(ToolboxLoader.ProcessFunction(37217));
            }

            BuilderCollection[] versions = ((ConfigDictionary)supportedServerNameList).LocalEntries;
            // An empty local entry list is an error by itself. Otherwise the entries are inspected
            // further only when CheckActivators accepts their kinds, and CheckBuilders then
            // chooses between an error and a warning.
            if (versions.Length == 0) {
                LogManager.Error(ToolboxLoader.ProcessFunction(37296));
            } else {
                Activator[] versionStates = ((ConfigDictionary)supportedServerNameList).LocalEntryKinds;
                if (CheckActivators(versionStates)) {
                    BuilderCollection[] versionBuilders = ((ConfigDictionary)supportedServerNameList).LocalEntries;
                    if (CheckBuilders(versionBuilders)) {
                        LogManager.Error(ToolboxLoader.ProcessFunction(37363));
                    } else {
                        LogManager.Warn(ToolboxLoader.ProcessFunction(37464));
                    }
                }
            }

            // The same checks for the remote entries, with their own log texts.
            BuilderCollection[] alpn = ((ConfigDictionary)supportedServerNameList).RemoteEntries;
            if (alpn.Length == 0) {
                LogManager.Error(ToolboxLoader.ProcessFunction(37533));
            } else {
                Activator[] alpnStates = ((ConfigDictionary)supportedServerNameList).RemoteEntryKinds;
                if (CheckActivators(alpnStates)) {
                    BuilderCollection[] alpnBuilders = ((ConfigDictionary)supportedServerNameList).RemoteEntries;
                    if (CheckBuilders(alpnBuilders)) {
                        LogManager.Error(ToolboxLoader.ProcessFunction(37604));
                    } else {
                        LogManager.Warn(ToolboxLoader.ProcessFunction(37707));
                    }
                }
            }

            // The client is stopped with the collected message as its exception and no reason
            // text. StopClient also drops the name's pane table if it is still stored.
            bool elapsedMilliseconds = StopClient(FormDesigner.ProcessFunction(supportedServerNameList), DirectoryInfo.ProcessFunction(message), (string)null, StreamCollection.ProcessFunction(18976) != 0, StreamCollection.ProcessFunction(18980) != 0, StreamCollection.ProcessFunction(18984) != 0, StreamCollection.ProcessFunction(18988) != 0, StreamCollection.ProcessFunction(18992) != 0, StreamCollection.ProcessFunction(18996) != 0);
        }

        /// <summary>
        /// Walks the kinds and returns one fixed flag at the first kind whose integer value differs
        /// from the StreamCollection reference value. If no kind differs, it returns the other
        /// flag.
        /// </summary>
        private bool CheckActivators(Activator[] e) {
            Activator[] u = e;

            for (int i = StreamCollection.ProcessFunction(19000); i < u.Length; i += StreamCollection.ProcessFunction(19012)) {
                if ((int)u[i] != StreamCollection.ProcessFunction(19004)) {
                    return StreamCollection.ProcessFunction(19008) != 0;
                }
            }
            return StreamCollection.ProcessFunction(19016) != 0;
        }

        /// <summary>
        /// Tests address e against the prefix table with DirectoryService and returns early at the
        /// first prefix that passes the test.
        /// </summary>
        private bool MatchesPrefix(string e) {
            string[] g = addressPrefixes;
            for (int i = StreamCollection.ProcessFunction(19020); i < g.Length; i += StreamCollection.ProcessFunction(19028)) {
                if (DirectoryService.ProcessFunction(e, g[i])) {
                    return StreamCollection.ProcessFunction(19024) != 0;
                }
            }
            return StreamCollection.ProcessFunction(19032) != 0;
        }

        /// <summary>
        /// For each visited entry, checks that its Type equals a reference value and that the
        /// address taken from its SdpCandidateAttribute passes MatchesPrefix. The first entry that
        /// fails either check ends the scan with a fixed flag.
        /// </summary>
        private bool CheckBuilders(BuilderCollection[] e) {
            BuilderCollection[] r = e;

            for (int i = StreamCollection.ProcessFunction(19036); i < r.Length; i += StreamCollection.ProcessFunction(19068)) {
                BuilderCollection q = r[i];
                Activator state = q.Type;
                if ((int)state != StreamCollection.ProcessFunction(19040)) {
                    return StreamCollection.ProcessFunction(19044) != 0;
                }
                // hash and timeout both read the same SdpCandidateAttribute text.
                string hash = q.SdpCandidateAttribute;
                string timeout = q.SdpCandidateAttribute;
                // start is the position GroupType reports for the marker text plus the marker's
                // length from PaneAttribute. EmulatorConverter then takes the candidate text from
                // that position on.
                int start = GroupType.ProcessFunction(timeout, ToolboxLoader.ProcessFunction(37778)) + PaneAttribute.ProcessFunction(ToolboxLoader.ProcessFunction(37778));
                string s = EmulatorConverter.ProcessFunction(hash, start);
                // Builds a separator array from StreamCollection values and splits the remaining
                // text with it. One field of the result goes to WindowContext to produce the
                // address.
                char[] parts = ViewStreamActionInfo.ProcessFunction(StreamCollection.ProcessFunction(19048));
                parts[StreamCollection.ProcessFunction(19052)] = (char)StreamCollection.ProcessFunction(19056);
                string[] hashParts = AddinLayout.ProcessFunction(s, parts);
                string protocol = hashParts[StreamCollection.ProcessFunction(19060)];
                string address = WindowContext.ProcessFunction(protocol);
                // An address that no prefix matches ends the scan early.
                if (!MatchesPrefix(address)) {
                    return StreamCollection.ProcessFunction(19064) != 0;
                }
            }
            return StreamCollection.ProcessFunction(19072) != 0;
        }

        /// <summary>
        /// Failure callback from StartClient. It stops the client named in the event, using the
        /// event's exception and no reason text.
        /// </summary>
        private void OnDomainEditor(DomainEditor e) {
            ConferenceLink n = WindowInfoConditionAttribute.ProcessFunction(e);
            string name = FormDesigner.ProcessFunction(n);
            System.Exception rawResponse = ResourceSetConditionAttribute.ProcessFunction(e);
            bool stopped = StopClient(name, rawResponse, (string)null, StreamCollection.ProcessFunction(19076) != 0, StreamCollection.ProcessFunction(19080) != 0, StreamCollection.ProcessFunction(19084) != 0, StreamCollection.ProcessFunction(19088) != 0, StreamCollection.ProcessFunction(19092) != 0, StreamCollection.ProcessFunction(19096) != 0);
        }

        /// <summary>
        /// Forwards a started client's FormStream with its table to RaiseServerService. Whatever
        /// escapes is logged rather than passed back to the client that raised it.
        /// </summary>
        private void OnFormStream(FormStream e) {
            try {
                Conference u = this;
                ConferenceLink v = DeviceListConditionAttribute.ProcessFunction(e);
                AddinTable w = AssemblyLayoutConditionAttribute.ProcessFunction(e);
                u.RaiseServerService(v, w);
            } catch (System.Exception x) {
                LogManager.Error(ToolboxLoader.ProcessFunction(37799), x);
            }
        }

        /// <summary>
        /// Builds a PluginManager for table o with completion callback p and the OnSolutionSite
        /// failure handler, then gives it to link e.
        /// </summary>
        private void RunPluginManager(ConferenceLink e, AddinTable o, Callback<IconResolver> p) {
            var p1 = new PluginManager(o);
            SolutionFactoryConditionAttribute.ProcessFunction(p1, p);
            NodeSiteConditionAttribute.ProcessFunction(p1, new Callback<SolutionSite>(this.OnSolutionSite));
            ((ConfigDictionary)e).ClearClient(p1);
        }

        /// <summary>
        /// Failure callback of RunPluginManager. It stops the affected client with the event's
        /// exception.
        /// </summary>
        private void OnSolutionSite(SolutionSite e) {
            ConferenceLink n = ConfigStreamConditionAttribute.ProcessFunction(e);
            string name = FormDesigner.ProcessFunction(n);
            System.Exception hr = PartitionDesignerConditionAttribute.ProcessFunction(e);
            bool stopped = StopClient(name, hr, (string)null, StreamCollection.ProcessFunction(19100) != 0, StreamCollection.ProcessFunction(19104) != 0, StreamCollection.ProcessFunction(19108) != 0, StreamCollection.ProcessFunction(19112) != 0, StreamCollection.ProcessFunction(19116) != 0, StreamCollection.ProcessFunction(19120) != 0);
        }

        /// <summary>
        /// Subscribes the eight client callbacks. Each is removed first, so attaching the same link
        /// twice leaves a single subscription. DetachClient must list the same callbacks.
        /// </summary>
        private void AttachClient(ConferenceLink e) {
            e.remove_ClearClient(methodSiteCallback);
            e.remove_ClearClient(formSetCallback);
            e.remove_ClearClient(functionHelperCallback);
            e.remove_ClearClient(databaseInvokerCallback);
            e.remove_ClearClient(resourceCallback);
            e.remove_ClearClient(groupListCallback);
            e.remove_ClearClient(streamDictionaryCallback);
            e.remove_ClearClient(driveServiceCallback);

            e.add_ClearClient(methodSiteCallback);
            e.add_ClearClient(formSetCallback);
            e.add_ClearClient(functionHelperCallback);
            e.add_ClearClient(databaseInvokerCallback);
            e.add_ClearClient(resourceCallback);
            e.add_ClearClient(groupListCallback);
            e.add_ClearClient(streamDictionaryCallback);
            e.add_ClearClient(driveServiceCallback);
        }

        /// <summary>
        /// Unsubscribes the same eight callbacks that AttachClient adds, so events from a removed
        /// link no longer reach the Raise methods.
        /// </summary>
        private void DetachClient(ConferenceLink e) {
            e.remove_ClearClient(methodSiteCallback);
            e.remove_ClearClient(formSetCallback);
            e.remove_ClearClient(functionHelperCallback);
            e.remove_ClearClient(databaseInvokerCallback);
            e.remove_ClearClient(resourceCallback);
            e.remove_ClearClient(groupListCallback);
            e.remove_ClearClient(streamDictionaryCallback);
            e.remove_ClearClient(driveServiceCallback);
        }

        private void OnFunctionHelper(FunctionHelper e) {
            RaiseFunctionHelper(e);
        }

        /// <summary>
        /// Acts only while the client still has a pane table. It removes the table, then raises the
        /// event if QuoteSymbol on the table returns true, and otherwise calls QuoteDockingPane on
        /// the link. Without a table, the event is ignored.
        /// </summary>
        private void OnDatabaseInvoker(DatabaseInvoker e) {
            Conference thisEvent = this;
            ConferenceLink scpEvent = PcitureInvoker.QuoteSymbol(e);
            string domainEvent = FormDesigner.ProcessFunction(scpEvent);
            PaneTable cli = thisEvent.GetPaneTable(domainEvent);
            if (cli != null) {
                Conference o = this;
                ConferenceLink domain = PcitureInvoker.QuoteSymbol(e);
                string audit = FormDesigner.ProcessFunction(domain);
                bool removed = o.RemovePaneTable(audit);
                if (cli.QuoteSymbol()) {
                    RaiseDatabaseInvoker(e);
                    return;
                }
                PcitureInvoker.QuoteSymbol(e).QuoteDockingPane();
            }
        }

        /// <summary>
        /// Stops the reporting client with the event's exception, reason text and four option
        /// flags, the other two flags being fixed. The event is raised to subscribers whatever the
        /// stop returned.
        /// </summary>
        private void OnDriveService(DriveService e) {
            ConferenceLink o = PcitureInvoker.QuoteSymbol(e);
            string node = FormDesigner.ProcessFunction(o);
            System.Exception network = DeviceSettings.ProcessFunction(e);
            string handle = EditorSiteConditionAttribute.ProcessFunction(e);
            bool scope = StopClient(node, network, handle, StreamCollection.ProcessFunction(19124) != 0, StreamCollection.ProcessFunction(19128) != 0, DialogTable.ProcessFunction(e), EditorEditor.ProcessFunction(e), ActivatorToken.ProcessFunction(e), DriveManager.ProcessFunction(e));
            RaiseDriveService(e);
        }

        /// <summary>
        /// Anything that escapes RaiseResource, including from its own fallback reporting, is
        /// logged here rather than thrown back into the link's callback.
        /// </summary>
        private void OnResource(Resource e) {
            try {
                RaiseResource(e);
            } catch (System.Exception r) {
                LogManager.Error(ToolboxLoader.ProcessFunction(37874), r);
            }
        }

        /// <summary>
        /// Same guard for GroupList events: escaping exceptions are logged, not propagated to the
        /// link.
        /// </summary>
        private void OnGroupList(GroupList e) {
            try {
                RaiseGroupList(e);
            } catch (System.Exception r) {
                LogManager.Error(ToolboxLoader.ProcessFunction(37959), r);
            }
        }

        /// <summary>
        /// Same guard for StreamDictionary events.
        /// </summary>
        private void OnStreamDictionary(StreamDictionary e) {
            try {
                RaiseStreamDictionary(e);
            } catch (System.Exception r) {
                LogManager.Error(ToolboxLoader.ProcessFunction(38046), r);
            }
        }

        /// <summary>
        /// Same guard for MethodSite events, which also notify the owner.
        /// </summary>
        private void OnMethodSite(MethodSite e) {
            try {
                RaiseMethodSite(e);
            } catch (System.Exception r) {
                LogManager.Error(ToolboxLoader.ProcessFunction(38133), r);
            }
        }

        /// <summary>
        /// Same guard for FormSet events.
        /// </summary>
        private void OnFormSet(FormSet e) {
            try {
                RaiseFormSet(e);
            } catch (System.Exception r) {
                LogManager.Error(ToolboxLoader.ProcessFunction(38196), r);
            }
        }

        /// <summary>
        /// Creates a link for name e unless the client limit is reached. It stores the request data
        /// on the link, builds the address lists, and starts the link's initialisation, which ends
        /// in OnClientInitialized.
        /// </summary>
        private void CreateClient(string e, object o, IconHelper<ConferenceLink, object> version, object protocol) {
            ConferenceLink p = RegistryTokenActionInfo.lastName;
            bool limitReached = false;
            // The limit from DiskLayoutConditionAttribute applies only above a threshold. clients
            // holds only links that have finished initialising, so creations still in progress are
            // not counted. Example: with a limit of 3 and three registered links, limitReached is
            // true and no link is made.
            if (DiskLayoutConditionAttribute.ProcessFunction(this) > StreamCollection.ProcessFunction(19132)) {
                limitReached = IconFactoryConditionAttribute.ProcessFunction(clients) >= DiskLayoutConditionAttribute.ProcessFunction(this);
            }

            if (!limitReached) {
                p = new ConferenceLink();
                // The name and state are stored only when present; OnClientInitialized reads back
                // whatever the keys hold.
                if (e != null) {
                    ((VALMEBEX.Dynamic)p).ClearClient(nameKey, (object)e);
                }

                if (o != null) {
                    ((VALMEBEX.Dynamic)p).ClearClient(stateKey, o);
                }

                ((VALMEBEX.Dynamic)p).ClearClient(callbackKey, (object)version);
                // The completion callback stored above is kept even when other values are absent,
                // because OnClientInitialized needs it to report back. The extra data, like the
                // name and state, is stored only when non-null.
                if (protocol != null) {
                    ((VALMEBEX.Dynamic)p).ClearClient(queryInitialized, protocol);
                }

                // Without an address list, all four arrays keep the ProjectCollectionActionInfo
                // default.
                string[] hashBufferPackage = ProjectCollectionActionInfo.lastName;
                string[] unsecuredSupportedProtocols = ProjectCollectionActionInfo.lastName;
                string[] supportedTlsVersions = ProjectCollectionActionInfo.lastName;
                string[] supportedUsingMask = ProjectCollectionActionInfo.lastName;
                // Builds four parallel arrays sized to the address list, so row i of each belongs
                // to address i.
                if (CommandFactory.ProcessFunction(this) != null) {
                    hashBufferPackage = SolutionConditionAttribute.ProcessFunction(CommandFactory.ProcessFunction(this).Length);
                    unsecuredSupportedProtocols = SolutionConditionAttribute.ProcessFunction(CommandFactory.ProcessFunction(this).Length);
                    supportedTlsVersions = SolutionConditionAttribute.ProcessFunction(CommandFactory.ProcessFunction(this).Length);
                    supportedUsingMask = SolutionConditionAttribute.ProcessFunction(CommandFactory.ProcessFunction(this).Length);

                    for (int i = StreamCollection.ProcessFunction(19136); i < hashBufferPackage.Length; i += StreamCollection.ProcessFunction(19140)) {
                        hashBufferPackage[i] = CommandFactory.ProcessFunction(this)[i];
                        // The three optional lists may be null or shorter than the address list.
                        // Missing rows become empty strings, so all four arrays have the same
                        // length.
                        unsecuredSupportedProtocols[i] = ViewEditor.ProcessFunction(this) != null && i < ViewEditor.ProcessFunction(this).Length ? ViewEditor.ProcessFunction(this)[i] : "";
                        supportedTlsVersions[i] = ConditionStack.ProcessFunction(this) != null && i < ConditionStack.ProcessFunction(this).Length ? ConditionStack.ProcessFunction(this)[i] : "";
                        supportedUsingMask[i] = PcitureStack.ProcessFunction(this) != null && i < PcitureStack.ProcessFunction(this).Length ? PcitureStack.ProcessFunction(this)[i] : "";
                    }

                    // When the randomising setting is on and there are more rows than the
                    // threshold, the rows are shuffled from the end downward.
                    if (DeploymentHelperConditionAttribute.ProcessFunction(this)) {
                        if (hashBufferPackage.Length > StreamCollection.ProcessFunction(19144)) {
                            for (int r = hashBufferPackage.Length - StreamCollection.ProcessFunction(19148); r > StreamCollection.ProcessFunction(19160); r -= StreamCollection.ProcessFunction(19156)) {
                                // def comes from SynchronizedRandom bounded by r plus a step. Row
                                // r is swapped with row def in all four arrays, so each address
                                // stays paired with its own three entries.
                                int def = SynchronizedRandom.ProcessFunction(r + StreamCollection.ProcessFunction(19152));
                                string tmp = hashBufferPackage[r];
                                hashBufferPackage[r] = hashBufferPackage[def];
                                hashBufferPackage[def] = tmp;

                                tmp = unsecuredSupportedProtocols[r];
                                unsecuredSupportedProtocols[r] = unsecuredSupportedProtocols[def];
                                unsecuredSupportedProtocols[def] = tmp;

                                tmp = supportedTlsVersions[r];
                                supportedTlsVersions[r] = supportedTlsVersions[def];
                                supportedTlsVersions[def] = tmp;

                                tmp = supportedUsingMask[r];
                                supportedUsingMask[r] = supportedUsingMask[def];
                                supportedUsingMask[def] = tmp;
                            }
                        }
                    }
                }

                // Gives the link the address rows, the preferred functionalities and
                // OnClientInitialized, which registers the link once it is ready.
                p.ClearClient(hashBufferPackage, unsecuredSupportedProtocols, supportedTlsVersions, supportedUsingMask, ((LinkSettingsBase)this).PreferredFunctionalities,
                                   new Callback<ConferenceLink>(this.OnClientInitialized));
            }

            // When no link was made, p still holds the miss value. The requester's callback is
            // invoked with it and the extra data, so it learns of the failure, and OnClientCreated
            // and OnClientCreatedWithTable skip a null link.
            if (p == null) {
                ConditionSettingsConditionAttribute.ProcessFunction(version, p, protocol);
            }
        }

        /// <summary>
        /// Completes a creation. It restores the stored request data onto the link, copies this
        /// instance's settings to it, subscribes its callbacks and registers it. It then delivers
        /// parked work items and finally calls the requester back.
        /// </summary>
        private void OnClientInitialized(ConferenceLink e) {
            string hash = ToolbarDictionaryActionInfo.ProcessFunction(((VALMEBEX.Dynamic)e).ClearClient(nameKey));
            object supportedServerNameList = ((VALMEBEX.Dynamic)e).ClearClient(stateKey);
            IconHelper<ConferenceLink, object> port = StubProviderActionInfo.ProcessFunction(((VALMEBEX.Dynamic)e).ClearClient(callbackKey));
            bool network = e.bgj(callbackKey);
            object defaultSecureTransport = ((VALMEBEX.Dynamic)e).ClearClient(queryInitialized);

            // The link receives its name, its state and this instance as its owner before it is
            // registered, so lookups never return a half-set link.
            GroupQueueConditionAttribute.ProcessFunction(e, hash);
            PaneDictionaryConditionAttribute.ProcessFunction(e, supportedServerNameList);
            SymbolSetConditionAttribute.ProcessFunction(e, this);
            ((LinkSettingsBase)e).ClearClient((LinkSettingsBase)this);
            // Callbacks are attached before registration, so events from a link that other code
            // can already find reach this instance.
            AttachClient(e);

            object syncLock = null;
            bool lockWasTaken = StreamCollection.ProcessFunction(19164) != 0;
            try {
                syncLock = clientsLock;
                ToolbarList.ProcessFunction(syncLock, ref lockWasTaken);
                // Registration uses the name read from the link.
                PcitureLayoutConditionAttribute.ProcessFunction(clients, FormDesigner.ProcessFunction(e), e);
            } finally {
                if (lockWasTaken) {
                    TemplateStack.ProcessFunction(syncLock);
                }
            }

            // Parked work items are delivered only after registration. Their re-entry through
            // ClearClient(BuilderCollection, string) then finds the client instead of parking them
            // again.
            DeliverPending(FormDesigner.ProcessFunction(e));

            // The requester's callback runs last with the extra data. For table creations, that
            // starts RunPluginManager on the fully registered link.
            ConditionSettingsConditionAttribute.ProcessFunction(port, e, defaultSecureTransport);
        }

        /// <summary>
        /// Drops the name's pane table if one is stored. While a table exists, the client is
        /// removed only when force is set or QuoteSymbol on the table returns true; otherwise it
        /// returns a fixed flag and leaves the client running. Without a table, the client is
        /// removed at once.
        /// </summary>
        private bool StopClient(string e, System.Exception o, string p, bool force, bool quiet, bool optionA, bool optionB, bool optionC, bool optionD) {
            PaneTable s1 = GetPaneTable(e);

            if (s1 != null) {
                bool exception = RemovePaneTable(e);
                if (force || s1.QuoteSymbol()) {
                    bool p1 = RemoveClient(e, o, p, force, quiet, optionA, optionB, optionC, optionD);
                    return p1;
                }
                return StreamCollection.ProcessFunction(19176) != 0;
            } else {
                bool removed = RemoveClient(e, o, p, force, quiet, optionA, optionB, optionC, optionD);
                return removed;
            }
        }

        /// <summary>
        /// Unregisters the named link under clientsLock, then stops and unsubscribes it outside the
        /// lock. An unknown name returns a fixed flag straight away.
        /// </summary>
        private bool RemoveClient(string e, System.Exception o, string p, bool force, bool quiet, bool optionA, bool optionB, bool optionC, bool optionD) {
            ConferenceLink y = bpn(e);
            if (y == null) {
                return StreamCollection.ProcessFunction(19180) != 0;
            }

            object lockSeries = null;
            bool bReadFailures = StreamCollection.ProcessFunction(19184) != 0;
            try {
                lockSeries = clientsLock;
                ToolbarList.ProcessFunction(lockSeries, ref bReadFailures);
                bool removedNode = ActionSetConditionAttribute.ProcessFunction(clients, e);
            } finally {
                if (bReadFailures) {
                    TemplateStack.ProcessFunction(lockSeries);
                }
            }

            // The link is stopped after it has left clients, so no lookup can reach a link that is
            // shutting down. quiet is not passed on to the link.
            bool stopped = y.ClearClient(o, p, force, optionA, optionB, optionC, optionD);
            // Unsubscribing after the stop keeps this instance out of any further events the link
            // raises.
            DetachClient(y);
            // Unless quiet is set, the link is told about the removal with a DialogTree built from
            // reason text p, which may be null.
            if (!quiet) {
                y.QuoteDockingPane(new DialogTree(p));
            }

            return StreamCollection.ProcessFunction(19188) != 0;
        }

        /// <summary>
        /// Builds a table that calls OnPaneTable for link e and stores it under the link's name in
        /// place of any older table, which is cancelled first. All of this happens under
        /// captionLength.
        /// </summary>
        private PaneTable AddPaneTable(ConferenceLink e) {
            var element = new PaneTable(new Callback<object>(this.OnPaneTable), e);
            object thisLock = null;
            bool resourceConstraint = StreamCollection.ProcessFunction(19192) != 0;
            try {
                thisLock = captionLength;
                ToolbarList.ProcessFunction(thisLock, ref resourceConstraint);
                if (ConnectionScopeConditionAttribute.ProcessFunction(paneTables, FormDesigner.ProcessFunction(e))) {
                    PaneTable existing = AssemblyTreeConditionAttribute.ProcessFunction(paneTables, FormDesigner.ProcessFunction(e));
                    bool stopped = existing.QuoteSymbol();
                    bool removed = ClientInvokerConditionAttribute.ProcessFunction(paneTables, FormDesigner.ProcessFunction(e));
                }

                StoreLayoutConditionAttribute.ProcessFunction(paneTables, FormDesigner.ProcessFunction(e), element);
            } finally {
                if (resourceConstraint) {
                    TemplateStack.ProcessFunction(thisLock);
                }
            }

            return element;
        }

        /// <summary>
        /// Removes the name's table under captionLength and returns the removal result. It does not
        /// cancel the table; callers decide that from QuoteSymbol.
        /// </summary>
        private bool RemovePaneTable(string e) {
            object writeLock = null;
            bool formatVersion = StreamCollection.ProcessFunction(19196) != 0;
            bool protocol;
            try {
                writeLock = captionLength;
                ToolbarList.ProcessFunction(writeLock, ref formatVersion);
                protocol = ClientInvokerConditionAttribute.ProcessFunction(paneTables, e);
            } finally {
                if (formatVersion) {
                    TemplateStack.ProcessFunction(writeLock);
                }
            }
            return protocol;
        }

        /// <summary>
        /// Looks up a name's table under captionLength. A miss returns
        /// SolutionServiceActionInfo.lastName, which callers test against null.
        /// </summary>
        private PaneTable GetPaneTable(string e) {
            PaneTable n = SolutionServiceActionInfo.lastName;
            object writeLock = null;

            bool readLock = StreamCollection.ProcessFunction(19200) != 0;
            try {
                writeLock = captionLength;
                ToolbarList.ProcessFunction(writeLock, ref readLock);
                if (!ActionConverterConditionAttribute.ProcessFunction(paneTables, e, ref n)) {
                    n = SolutionServiceActionInfo.lastName;
                }
            } finally {
                if (readLock) {
                    TemplateStack.ProcessFunction(writeLock);
                }
            }
            return n;
        }

        /// <summary>
        /// Notifies the owner first, then the ServerService chain. Each step has its own try block,
        /// so a failure in the owner notification does not stop the chain.
        /// </summary>
        private void RaiseServerService(ConferenceLink e, AddinTable message) {
            if (get_ClearClient() != null) {
                try {
                    ToolboxTree owner = get_ClearClient();
                    FunctionLoader args = new FunctionLoader();
                    QueueTokenConditionAttribute.ProcessFunction(args, message);
                    DeploymentLayoutConditionAttribute.ProcessFunction(args, FormDesigner.ProcessFunction(e));
                    ActivatorSetConditionAttribute.ProcessFunction(args, MenuItemInvoker.ProcessFunction(e));
                    owner.ExitTextFile(args);
                } catch (System.Exception x) {
                    // A failure goes to RaiseException first. Only when that reports the exception
                    // unhandled are it and a fixed message passed to QueueCollection.
                    if (!RaiseException(x)) {
                        QueueCollection.ProcessFunction(x, ToolboxLoader.ProcessFunction(38271));
                    }
                }
            }

            // The chain is read once into a local, so a concurrent remove between the null test
            // and the call cannot leave a null to invoke.
            Callback<ServerService> handlers = serverServiceHandlers;
            if (handlers != null) {
                try {
                    ServerService args = new ServerService();
                    EditorScope.ProcessFunction(args, this);
                    AssistantResolver.ProcessFunction(args, e);
                    BuilderTree.ProcessFunction(args, message);
                    PackageSite.ProcessFunction(args, DeviceContext.QuoteSymbol(this));
                    AssistantInfo.ProcessFunction(handlers, args);
                } catch (System.Exception x) {
                    if (!RaiseException(x)) {
                        QueueCollection.ProcessFunction(x, ToolboxLoader.ProcessFunction(38338));
                    }
                }
            }
        }

        /// <summary>
        /// Notifies the owner with a BuilderSet carrying the event data and the client's name and
        /// state. It then stamps the event with this instance and context and invokes the
        /// MethodSite chain.
        /// </summary>
        private void RaiseMethodSite(MethodSite e) {
            if (get_ClearClient() != null) {
                try {
                    ToolboxTree owner = get_ClearClient();
                    BuilderSet args = new BuilderSet();
                    MenuItemTableConditionAttribute.ProcessFunction(args, GroupInfoConditionAttribute.ProcessFunction(e));
                    PathConverterConditionAttribute.ProcessFunction(args, FormDesigner.ProcessFunction(PcitureInvoker.QuoteSymbol(e)));
                    ToolbarConverterConditionAttribute.ProcessFunction(args, MenuItemInvoker.ProcessFunction(PcitureInvoker.QuoteSymbol(e)));
                    owner.OrderTextFile(args);
                } catch (System.Exception o) {
                    if (!RaiseException(o)) {
                        QueueCollection.ProcessFunction(o, ToolboxLoader.ProcessFunction(38271));
                    }
                }
            }
            // The event is stamped even when no handlers are subscribed, because the same object
            // was already sent to the owner path above.
            EditorScope.ProcessFunction(e, this);
            PackageSite.ProcessFunction(e, DeviceContext.QuoteSymbol(this));
            Callback<MethodSite> handlers = methodSiteHandlers;
            if (handlers != null) {
                try {
                    ToolbarSettings.ProcessFunction(handlers, e);
                } catch (System.Exception x) {
                    if (!RaiseException(x)) {
                        QueueCollection.ProcessFunction(x, ToolboxLoader.ProcessFunction(38401));
                    }
                }
            }
        }

        /// <summary>
        /// Stamps the event with this instance and the context from DeviceContext, then invokes a
        /// local copy of the chain. A handler failure is offered to RaiseException before
        /// QueueCollection.
        /// </summary>
        private void RaiseFunctionHelper(FunctionHelper e) {
            EditorScope.ProcessFunction(e, this);
            PackageSite.ProcessFunction(e, DeviceContext.QuoteSymbol(this));
            Callback<FunctionHelper> handlers = functionHelperHandlers;
            if (handlers != null) {
                try {
                    EmulatorStack.ProcessFunction(handlers, e);
                } catch (System.Exception n) {
                    if (!RaiseException(n)) {
                        QueueCollection.ProcessFunction(n, ToolboxLoader.ProcessFunction(38460));
                    }
                }
            }
        }

        /// <summary>
        /// Same stamp-then-invoke pattern for DatabaseInvoker events. It is reached only when
        /// OnDatabaseInvoker's pane-table check passes.
        /// </summary>
        private void RaiseDatabaseInvoker(DatabaseInvoker e) {
            EditorScope.ProcessFunction(e, this);
            PackageSite.ProcessFunction(e, DeviceContext.QuoteSymbol(this));
            Callback<DatabaseInvoker> handlers = databaseInvokerHandlers;
            if (handlers != null) {
                try {
                    AssemblySettings.ProcessFunction(handlers, e);
                } catch (System.Exception o) {
                    if (!RaiseException(o)) {
                        QueueCollection.ProcessFunction(o, ToolboxLoader.ProcessFunction(38509));
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern for DriveService events. By this point OnDriveService has already stopped
        /// the client.
        /// </summary>
        private void RaiseDriveService(DriveService e) {
            EditorScope.ProcessFunction(e, this);
            PackageSite.ProcessFunction(e, DeviceContext.QuoteSymbol(this));
            Callback<DriveService> handlers = driveServiceHandlers;
            if (handlers != null) {
                try {
                    ClientInfo.ProcessFunction(handlers, e);
                } catch (System.Exception u) {
                    if (!RaiseException(u)) {
                        QueueCollection.ProcessFunction(u, ToolboxLoader.ProcessFunction(38554));
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern for Resource events.
        /// </summary>
        private void RaiseResource(Resource e) {
            EditorScope.ProcessFunction(e, this);
            PackageSite.ProcessFunction(e, DeviceContext.QuoteSymbol(this));
            Callback<Resource> handlers = resourceHandlers;
            if (handlers != null) {
                try {
                    CommandTable.ProcessFunction(handlers, e);
                } catch (System.Exception f) {
                    if (!RaiseException(f)) {
                        QueueCollection.ProcessFunction(f, ToolboxLoader.ProcessFunction(38603));
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern for GroupList events.
        /// </summary>
        private void RaiseGroupList(GroupList e) {
            EditorScope.ProcessFunction(e, this);
            PackageSite.ProcessFunction(e, DeviceContext.QuoteSymbol(this));
            Callback<GroupList> handlers = groupListHandlers;
            if (handlers != null) {
                try {
                    ReferenceInvoker.ProcessFunction(handlers, e);
                } catch (System.Exception h) {
                    if (!RaiseException(h)) {
                        QueueCollection.ProcessFunction(h, ToolboxLoader.ProcessFunction(38664));
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern for StreamDictionary events.
        /// </summary>
        private void RaiseStreamDictionary(StreamDictionary e) {
            EditorScope.ProcessFunction(e, this);
            PackageSite.ProcessFunction(e, DeviceContext.QuoteSymbol(this));
            Callback<StreamDictionary> handlers = streamDictionaryHandlers;
            if (handlers != null) {
                try {
                    FunctionQueue.ProcessFunction(handlers, e);
                } catch (System.Exception d) {
                    if (!RaiseException(d)) {
                        QueueCollection.ProcessFunction(d, ToolboxLoader.ProcessFunction(38727));
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern for FormSet events.
        /// </summary>
        private void RaiseFormSet(FormSet e) {
            EditorScope.ProcessFunction(e, this);
            PackageSite.ProcessFunction(e, DeviceContext.QuoteSymbol(this));
            Callback<FormSet> handlers = formSetHandlers;
            if (handlers != null) {
                try {
                    StubDictionary.ProcessFunction(handlers, e);
                } catch (System.Exception x) {
                    if (!RaiseException(x)) {
                        QueueCollection.ProcessFunction(x, ToolboxLoader.ProcessFunction(38790));
                    }
                }
            }
        }

        /// <summary>
        /// Offers exception e to the exception chain and returns the handled flag the handlers
        /// leave in the arguments. With no chain subscribed, it returns a fixed flag.
        /// </summary>
        private bool RaiseException(System.Exception e) {
            Callback<XmlFileSerializer> _callInfo = exceptionHandlers;
            if (_callInfo != null) {
                XmlFileSerializer p = new XmlFileSerializer();
                GroupSettings.ProcessFunction(p, e);
                try {
                    // A failure inside an exception handler goes to QueueCollection directly, not
                    // back through RaiseException, so a failing handler cannot cause endless
                    // recursion.
                    DockingPaneProvider.ProcessFunction(_callInfo, p);
                } catch (System.Exception handlerException) {
                    QueueCollection.ProcessFunction(handlerException, ToolboxLoader.ProcessFunction(38859));
                }

                // The result is read from the arguments after every subscribed handler has run, so
                // any of them can mark the exception as handled.
                return SolutionHelper.ProcessFunction(p);
            }
            return StreamCollection.ProcessFunction(19204) != 0;
        }
        #endregion
    }
}
