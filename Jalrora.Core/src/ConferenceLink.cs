/*
 * Wraps one lazily created PeerConnectionCore and connects it to the ConfigDictionary base.
 * ExitIcon resolves the configured entries into the slots array, one callback per entry. A shared
 * countdown under slotLock lets the completion run once the count reaches its end value.
 * UpdateControl and CloneMenuItem create the connection on first use and subscribe its events.
 * They pass the caller's callbacks through string-keyed property bags on request objects, and the
 * private handlers take them back out. Incoming packets are routed to the PaneDesigner stored on
 * each MediaStream under designerKey, and then to the base handlers.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Jalrora.Core
{
    [System.Runtime.InteropServices.ComVisible(true)]
    public sealed class ConferenceLink : ConfigDictionary
    {
        /// <summary>
        /// Key under which AttachDesigner stores each MediaStream's PaneDesigner and GetDesigner
        /// reads it back. It is set once in the static constructor.
        /// </summary>
        private static string designerKey;

        /// <summary>
        /// Stays null until UpdateControl or CloneMenuItem creates it. DeleteAssistant,
        /// UncheckDomain and NavigateContext check it for null before use, and the kind and builder
        /// properties return empty results while it is null.
        /// </summary>
        private PeerConnectionCore connection;
        /// <summary>
        /// One TransportAddress per resolved entry, written at the index carried in each resolve
        /// request. CreateConnection and BuildContexts hand over whatever array this field holds
        /// when they run.
        /// </summary>
        private TransportAddress[] slots;
        /// <summary>
        /// Number of entry resolutions still outstanding. ExitIcon sets it and OnEntriesResolved
        /// counts it down under slotLock.
        /// </summary>
        private int pendingSlots;
        /// <summary>
        /// Guards the slot write, the decrement of pendingSlots and the check on the new count, so
        /// the three happen together for each callback.
        /// </summary>
        private object slotLock = new object();

        /// <summary>
        /// Runs once, before the first use of the type, so designerKey is ready before any
        /// MediaStream is built.
        /// </summary>
        static ConferenceLink()
        {
            designerKey = ToolboxLoader.ProcessFunction(58043);
        }

        /// <summary>
        /// Returns the first StreamCollection flag as soon as any element of KindPairs is true. It
        /// returns the other flag when none is true, or when KindPairs is null because the two kind
        /// arrays differ in length. The start index and step also come from StreamCollection.
        /// </summary>
        public bool HasKindPair
        {
            get
            {
                bool[] pairs = KindPairs;
                if (pairs != null)
                {
                    // The loop re-reads the array length on each pass. It is the same array each
                    // time, so the bound never changes.
                    int index = StreamCollection.ProcessFunction(26020);
                    while (index < (int)ProjectTypeActionInfo.ProcessFunction(pairs))
                    {
                        if (pairs[index])
                            return StreamCollection.ProcessFunction(26024) != 0;
                        index = index + StreamCollection.ProcessFunction(26028);
                    }
                }
                return StreamCollection.ProcessFunction(26032) != 0;
            }
        }

        /// <summary>
        /// Builds one bool per position from the aligned PrimaryKinds and SecondaryKinds arrays. It
        /// returns null when their lengths differ; for example, 2 primary and 3 secondary entries
        /// give null.
        /// </summary>
        public bool[] KindPairs
        {
            get
            {
                // Each property read walks every stream again, so both are read once here and
                // reused.
                Activator[] primary = PrimaryKinds;
                Activator[] secondary = SecondaryKinds;
                if ((int)ToolbarLoaderActionInfo.ProcessFunction(primary) != (int)ToolbarLoaderActionInfo.ProcessFunction(secondary))
                    return null;
                // The result array is sized from the primary count, which the check above has made
                // equal to the secondary count.
                bool[] pairs = SolutionLayoutActionInfo.ProcessFunction((int)ToolbarLoaderActionInfo.ProcessFunction(primary));
                int index = StreamCollection.ProcessFunction(26036);
                while (index < (int)ProjectTypeActionInfo.ProcessFunction(pairs))
                {
                    int paired;
                    // If the primary kind differs from the StreamCollection value, the pair holds
                    // only when the secondary kind equals a second value. Otherwise the result is
                    // a fixed flag from StreamCollection.
                    if ((int)primary[index] != StreamCollection.ProcessFunction(26040))
                        paired = (int)secondary[index] == StreamCollection.ProcessFunction(26044) ? 1 : 0;
                    else
                        paired = StreamCollection.ProcessFunction(26048);
                    pairs[index] = paired != 0;
                    index = index + StreamCollection.ProcessFunction(26052);
                }
                return pairs;
            }
        }

        /// <summary>
        /// Walks every media stream and each of its ice components. For components with a selected
        /// pair, it takes one candidate of the pair and maps its text through ParseKind. Components
        /// without a selected pair add nothing, so positions here need not match component
        /// positions. The result is empty when there is no connection or no stream list.
        /// </summary>
        public Activator[] PrimaryKinds
        {
            get
            {
                List<Activator> kinds = PackageEventArgs.ProcessFunction();
                if (connection != null && connection.MediaStreams != null)
                {
                    MediaStream[] contexts = connection.MediaStreams;
                    int contextIndex = StreamCollection.ProcessFunction(26056);
                    while (contextIndex < (int)TemplateStreamActionInfo.ProcessFunction(contexts))
                    {
                        // Reads the components of the current stream; the inner loop walks them in
                        // order.
                        IceComponent[] streams = StoreEventArgsConditionAttribute.ProcessFunction(contexts[contextIndex]);
                        int streamIndex = StreamCollection.ProcessFunction(26060);
                        while (streamIndex < (int)DiskAttributeActionInfo.ProcessFunction(streams))
                        {
                            IceComponent stream = streams[streamIndex];
                            if (stream.SelectedPair != null)
                            {
                                // This candidate comes through FunctionInfoConditionAttribute;
                                // SecondaryKinds makes the same walk with
                                // FileTreeConditionAttribute instead.
                                IceCandidate path = FunctionInfoConditionAttribute.ProcessFunction(stream.SelectedPair);
                                ResourceAttribute.ProcessFunction(kinds, ParseKind(DialogHelper.ProcessFunction(path)));
                            }
                            streamIndex = streamIndex + StreamCollection.ProcessFunction(26064);
                        }
                        contextIndex = contextIndex + StreamCollection.ProcessFunction(26068);
                    }
                }
                return AspectType.ProcessFunction(kinds);
            }
        }

        /// <summary>
        /// Same walk and filter as PrimaryKinds, but each selected pair gives the candidate from
        /// FileTreeConditionAttribute. Because the walk and the skip rule match, the two arrays
        /// line up position by position for KindPairs.
        /// </summary>
        public Activator[] SecondaryKinds
        {
            get
            {
                List<Activator> kinds = PackageEventArgs.ProcessFunction();
                if (connection != null && connection.MediaStreams != null)
                {
                    MediaStream[] contexts = connection.MediaStreams;
                    int contextIndex = StreamCollection.ProcessFunction(26072);
                    while (contextIndex < (int)TemplateStreamActionInfo.ProcessFunction(contexts))
                    {
                        IceComponent[] streams = StoreEventArgsConditionAttribute.ProcessFunction(contexts[contextIndex]);
                        int streamIndex = StreamCollection.ProcessFunction(26076);
                        while (streamIndex < (int)DiskAttributeActionInfo.ProcessFunction(streams))
                        {
                            IceComponent stream = streams[streamIndex];
                            if (stream.SelectedPair != null)
                            {
                                IceCandidate path = FileTreeConditionAttribute.ProcessFunction(stream.SelectedPair);
                                ResourceAttribute.ProcessFunction(kinds, ParseKind(DialogHelper.ProcessFunction(path)));
                            }
                            streamIndex = streamIndex + StreamCollection.ProcessFunction(26080);
                        }
                        contextIndex = contextIndex + StreamCollection.ProcessFunction(26084);
                    }
                }
                return AspectType.ProcessFunction(kinds);
            }
        }

        /// <summary>
        /// Same stream and component walk as PrimaryKinds, but it collects path.bnl() values. A
        /// null candidate is also skipped here, so positions can drift from PrimaryKinds when a
        /// candidate is null.
        /// </summary>
        public BuilderCollection[] PrimaryBuilders
        {
            get
            {
                List<BuilderCollection> builders = PageScopeConditionAttribute.ProcessFunction();
                if (connection != null && connection.MediaStreams != null)
                {
                    MediaStream[] contexts = connection.MediaStreams;
                    int contextIndex = StreamCollection.ProcessFunction(26088);
                    while (contextIndex < (int)TemplateStreamActionInfo.ProcessFunction(contexts))
                    {
                        IceComponent[] streams = StoreEventArgsConditionAttribute.ProcessFunction(contexts[contextIndex]);
                        int streamIndex = StreamCollection.ProcessFunction(26092);
                        while (streamIndex < (int)DiskAttributeActionInfo.ProcessFunction(streams))
                        {
                            IceComponent stream = streams[streamIndex];
                            if (stream.SelectedPair != null)
                            {
                                IceCandidate path = FunctionInfoConditionAttribute.ProcessFunction(stream.SelectedPair);
                                // Unlike the kind properties, a missing candidate is skipped
                                // instead of being passed on.
                                if (path != null)
                                    AssemblyToken.ProcessFunction(builders, path.bnl());
                            }
                            streamIndex = streamIndex + StreamCollection.ProcessFunction(26096);
                        }
                        contextIndex = contextIndex + StreamCollection.ProcessFunction(26100);
                    }
                }
                return LineResolver.ProcessFunction(builders);
            }
        }

        /// <summary>
        /// Mirror of PrimaryBuilders that uses the FileTreeConditionAttribute candidate of each
        /// selected pair.
        /// </summary>
        public BuilderCollection[] SecondaryBuilders
        {
            get
            {
                List<BuilderCollection> builders = PageScopeConditionAttribute.ProcessFunction();
                if (connection != null && connection.MediaStreams != null)
                {
                    MediaStream[] contexts = connection.MediaStreams;
                    int contextIndex = StreamCollection.ProcessFunction(26104);
                    while (contextIndex < (int)TemplateStreamActionInfo.ProcessFunction(contexts))
                    {
                        IceComponent[] streams = StoreEventArgsConditionAttribute.ProcessFunction(contexts[contextIndex]);
                        int streamIndex = StreamCollection.ProcessFunction(26108);
                        while (streamIndex < (int)DiskAttributeActionInfo.ProcessFunction(streams))
                        {
                            IceComponent stream = streams[streamIndex];
                            if (stream.SelectedPair != null)
                            {
                                IceCandidate path = FileTreeConditionAttribute.ProcessFunction(stream.SelectedPair);
                                if (path != null)
                                    AssemblyToken.ProcessFunction(builders, path.bnl());
                            }
                            streamIndex = streamIndex + StreamCollection.ProcessFunction(26112);
                        }
                        contextIndex = contextIndex + StreamCollection.ProcessFunction(26116);
                    }
                }
                return LineResolver.ProcessFunction(builders);
            }
        }

        /// <summary>
        /// Fills slots with one TransportAddress per configured entry. With no entries it sizes
        /// slots from a StreamCollection value and calls completed at once. Otherwise it starts one
        /// resolve per entry, and OnEntriesResolved calls completed after the last one counts down.
        /// </summary>
        internal override void ExitIcon(Callback<ConferenceLink> completed)
        {
            LogManager.Info(ToolboxLoader.ProcessFunction(57283));
            string[] entries = CommandFactory.ProcessFunction(this);
            if (entries == null || (int)ConnectionResolverActionInfo.ProcessFunction(entries) == 0)
            {
                // The empty case skips resolving entirely, so completion does not wait on any
                // callback.
                pendingSlots = StreamCollection.ProcessFunction(26120);
                slots = StreamDesignerActionInfo.ProcessFunction(pendingSlots);
                // A null completed is allowed; the slots are still set up, but no one is notified.
                if (completed == null)
                {
                    return;
                }
                SymbolHelper.ProcessFunction(completed, this);
                return;
            }
            // The full count is stored before any resolve starts, so callbacks that arrive during
            // the loop count down from the right total.
            pendingSlots = (int)ConnectionResolverActionInfo.ProcessFunction(entries);
            slots = StreamDesignerActionInfo.ProcessFunction(pendingSlots);
            int index = StreamCollection.ProcessFunction(26124);
            while (index < (int)ConnectionResolverActionInfo.ProcessFunction(entries))
            {
                string entry = entries[index];
                // These values are only starting points; ClearClient overwrites both through its
                // out parameters.
                string host = StreamQueueConditionAttribute.lastName;
                int port = StreamCollection.ProcessFunction(26128);
                // When an entry does not parse, host and port fall back to defaults and the entry
                // is logged. A resolve is still issued, so this entry's slot is filled and the
                // countdown can still reach its end.
                if (!LinkSettingsBase.ClearClient(entry, out host, out port))
                {
                    host = StreamQueueConditionAttribute.lastName;
                    port = StreamCollection.ProcessFunction(26132);
                    string format = ToolboxLoader.ProcessFunction(57499);
                    // The argument array size and the position of the entry in it both come from
                    // StreamCollection.
                    string[] args = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(26136));
                    args[StreamCollection.ProcessFunction(26140)] = entry;
                    LogManager.Error(format, args);
                }
                IconHelper<string[], object> resolved = new IconHelper<string[], object>(OnEntriesResolved);
                // Bundles completed, host, port and the slot index. OnEntriesResolved reads the
                // same four values back to know which slot to fill and whom to notify.
                ProcessFactory state = new ProcessFactory();
                PartitionOptionsConditionAttribute.ProcessFunction(state, completed);
                AspectManagerConditionAttribute.ProcessFunction(state, host);
                TreeNodeSiteConditionAttribute.ProcessFunction(state, port);
                DeploymentContextConditionAttribute.ProcessFunction(state, index);
                // Hands the host, the callback and the state to the resolver; OnEntriesResolved
                // receives the address list together with this state.
                PartitionConverter.ProcessFunction(host, resolved, state);
                index = index + StreamCollection.ProcessFunction(26144);
            }
        }

        /// <summary>
        /// Turns one resolve result into a TransportAddress at the request's slot index and counts
        /// pendingSlots down. Only a callback that leaves the count at or below the
        /// StreamCollection end value goes on to call the stored completion.
        /// </summary>
        private void OnEntriesResolved(string[] addresses, object state)
        {
            ProcessFactory request = ControlCollectionActionInfo.ProcessFunction(state);
            // With no addresses, the host itself is used if TransportAddress.QuoteSymbol accepts
            // it. Otherwise a default from ToolboxLoader is used, and the host is logged along
            // with that default.
            if (addresses == null || (int)ConnectionResolverActionInfo.ProcessFunction(addresses) == 0)
            {
                string address = ToolboxLoader.ProcessFunction(4096);
                if (TransportAddress.QuoteSymbol(OptionsOptionsConditionAttribute.ProcessFunction(request)))
                {
                    address = OptionsOptionsConditionAttribute.ProcessFunction(request);
                }
                else
                {
                    string format = ToolboxLoader.ProcessFunction(57574);
                    string[] args = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(26148));
                    args[StreamCollection.ProcessFunction(26152)] = OptionsOptionsConditionAttribute.ProcessFunction(request);
                    args[StreamCollection.ProcessFunction(26156)] = address;
                    LogManager.Error(format, args);
                }
                // The single fallback address is wrapped in an array so the code below treats both
                // paths alike.
                string[] fallback = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(26160));
                fallback[StreamCollection.ProcessFunction(26164)] = address;
                addresses = fallback;
            }
            // Only the first resolved address is used, paired with the port from the request.
            TransportAddress scope = new TransportAddress(addresses[StreamCollection.ProcessFunction(26168)], ConnectionSiteConditionAttribute.ProcessFunction(request));
            // Logs the host next to the address text whenever ClientConverter holds for the two.
            if (ClientConverter.ProcessFunction(OptionsOptionsConditionAttribute.ProcessFunction(request), MethodTree.ProcessFunction(scope)))
            {
                string format = ToolboxLoader.ProcessFunction(57704);
                string[] args = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(26172));
                args[StreamCollection.ProcessFunction(26176)] = OptionsOptionsConditionAttribute.ProcessFunction(request);
                args[StreamCollection.ProcessFunction(26180)] = MethodTree.ProcessFunction(scope);
                LogManager.Info(format, args);
            }
            // gate and lockTaken follow the enter-with-flag pattern: the finally block releases
            // gate only if the flag shows the lock was taken.
            object gate = null;
            bool lockTaken = StreamCollection.ProcessFunction(26184) != 0;
            try
            {
                gate = slotLock;
                ToolbarList.ProcessFunction(gate, ref lockTaken);
                slots[DeviceDictionaryConditionAttribute.ProcessFunction(request)] = scope;
                pendingSlots = pendingSlots - StreamCollection.ProcessFunction(26188);
                // A return inside try still runs the finally block, so callbacks that are not last
                // release the lock on the way out.
                if (pendingSlots > StreamCollection.ProcessFunction(26192))
                {
                    return;
                }
            }
            finally
            {
                if (lockTaken)
                {
                    TemplateStack.ProcessFunction(gate);
                }
            }
            // The completion runs after the lock is released, and is skipped when the request
            // carries none.
            if (BookmarkStackConditionAttribute.ProcessFunction(request) != null)
            {
                SymbolHelper.ProcessFunction(BookmarkStackConditionAttribute.ProcessFunction(request), this);
            }
        }

        /// <summary>
        /// On first use, creates the connection with a role chosen by initiator and subscribes its
        /// events. It then asks the connection for a local description. The caller's callbacks ride
        /// on the request under two keys, and OnUpdateFailed and OnUpdateSucceeded read them back.
        /// </summary>
        internal override void UpdateControl(PackageSet options, bool initiator, Callback<AddinTable> onSuccess, Callback<Exception> onFailure)
        {
            if (connection == null)
            {
                int mode;
                if (!initiator)
                    mode = StreamCollection.ProcessFunction(26196);
                else
                    mode = StreamCollection.ProcessFunction(26200);
                // The field is assigned before AttachConnectionEvents runs, because that method
                // subscribes through the field.
                connection = CreateConnection((AssemblyResolver)mode);
                AttachConnectionEvents();
            }
            OptionsConverter request = new OptionsConverter();
            ProjectFactoryConditionAttribute.ProcessFunction(request, new Callback<NodeList>(OnUpdateFailed));
            MemoryHelperConditionAttribute.ProcessFunction(request, new Callback<ActivatorCollection>(OnUpdateSucceeded));
            // These two keys must match the ones the handlers use to fetch and remove the
            // callbacks.
            request.ClearClient(ToolboxLoader.ProcessFunction(57779), (object)onSuccess);
            request.ClearClient(ToolboxLoader.ProcessFunction(57794), (object)onFailure);
            connection.CreateLocalDescription(request);
        }

        /// <summary>
        /// Picks a description by the connection's role and closes the connection with it. It then
        /// takes the stored failure callback, removes both keys and passes an exception built from
        /// a ToolboxLoader format, the description and the failure's detail.
        /// </summary>
        private void OnUpdateFailed(NodeList failure)
        {
            AssemblyResolver mode = connection.Role;
            string description;
            if ((int)mode == StreamCollection.ProcessFunction(26204))
                description = ToolboxLoader.ProcessFunction(57809);
            else
                description = ToolboxLoader.ProcessFunction(57856);
            connection.Close(new XmlFileInfo(description));
            Callback<Exception> onFailure = NetworkCollectionActionInfo.ProcessFunction(failure.ClearClient(ToolboxLoader.ProcessFunction(57794)));
            // Both keys are removed, so the request no longer holds the caller's success or
            // failure callback.
            failure.bgj(ToolboxLoader.ProcessFunction(57779));
            failure.bgj(ToolboxLoader.ProcessFunction(57794));
            string message = PathManager.ProcessFunction(ToolboxLoader.ProcessFunction(1214), description, LineService.ProcessFunction(IconTypeConditionAttribute.ProcessFunction(failure)));
            RegistryScopeConditionAttribute.ProcessFunction(onFailure, PluginProvider.ProcessFunction(message, IconTypeConditionAttribute.ProcessFunction(failure)));
        }

        /// <summary>
        /// Takes the stored success callback, clears both keys and passes it the result taken from
        /// the request.
        /// </summary>
        private void OnUpdateSucceeded(ActivatorCollection result)
        {
            Callback<AddinTable> onSuccess = ActivitySerializerActionInfo.ProcessFunction(result.ClearClient(ToolboxLoader.ProcessFunction(57779)));
            result.bgj(ToolboxLoader.ProcessFunction(57779));
            result.bgj(ToolboxLoader.ProcessFunction(57794));
            PluginDictionaryConditionAttribute.ProcessFunction(onSuccess, ActivatorDictionaryConditionAttribute.ProcessFunction(result));
        }

        /// <summary>
        /// Same flow as UpdateControl, with a fixed role for a new connection. The request wraps
        /// description.OfferAnswer and goes to SetRemoteDescription.
        /// </summary>
        internal override void CloneMenuItem(PluginManager description, MenuConverter onSuccess, Callback<Exception> onFailure)
        {
            if (connection == null)
            {
                connection = CreateConnection((AssemblyResolver)StreamCollection.ProcessFunction(26208));
                AttachConnectionEvents();
            }
            SymbolType request = new SymbolType(description.OfferAnswer);
            ContextTreeConditionAttribute.ProcessFunction(request, new Callback<BookmarkTable>(OnCloneFailed));
            ActionInvokerConditionAttribute.ProcessFunction(request, new Callback<OptionsSettings>(OnCloneSucceeded));
            request.ClearClient(ToolboxLoader.ProcessFunction(57779), (object)onSuccess);
            request.ClearClient(ToolboxLoader.ProcessFunction(57794), (object)onFailure);
            connection.SetRemoteDescription(request);
        }

        /// <summary>
        /// Mirror of OnUpdateFailed for the remote-description request, with its own pair of
        /// descriptions.
        /// </summary>
        private void OnCloneFailed(BookmarkTable failure)
        {
            AssemblyResolver mode = connection.Role;
            string description;
            if ((int)mode == StreamCollection.ProcessFunction(26212))
                description = ToolboxLoader.ProcessFunction(57905);
            else
                description = ToolboxLoader.ProcessFunction(57954);
            connection.Close(new XmlFileInfo(description));
            Callback<Exception> onFailure = NetworkCollectionActionInfo.ProcessFunction(failure.ClearClient(ToolboxLoader.ProcessFunction(57794)));
            failure.bgj(ToolboxLoader.ProcessFunction(57779));
            failure.bgj(ToolboxLoader.ProcessFunction(57794));
            string message = PathManager.ProcessFunction(ToolboxLoader.ProcessFunction(1214), description, LineService.ProcessFunction(CommandServiceConditionAttribute.ProcessFunction(failure)));
            RegistryScopeConditionAttribute.ProcessFunction(onFailure, PluginProvider.ProcessFunction(message, CommandServiceConditionAttribute.ProcessFunction(failure)));
        }

        /// <summary>
        /// Unlike OnUpdateSucceeded, no result value is passed on; the success callback is only
        /// invoked.
        /// </summary>
        private void OnCloneSucceeded(OptionsSettings result)
        {
            MenuConverter onSuccess = ToolboxSerializerActionInfo.ProcessFunction(result.ClearClient(ToolboxLoader.ProcessFunction(57779)));
            result.bgj(ToolboxLoader.ProcessFunction(57779));
            result.bgj(ToolboxLoader.ProcessFunction(57794));
            GroupSerializer.ProcessFunction(onSuccess);
        }

        /// <summary>
        /// Gathers the settings from this object and passes them to the PeerConnectionCore
        /// constructor in a fixed order. BuildContexts runs here, so each new connection gets
        /// freshly built media streams with designers attached.
        /// </summary>
        private PeerConnectionCore CreateConnection(AssemblyResolver mode)
        {
            TransportAddress[] currentSlots = slots;
            MediaStream[] contexts = BuildContexts();
            string[] firstEntries = ViewEditor.ProcessFunction(this);
            string[] secondEntries = PcitureStack.ProcessFunction(this);
            string[] thirdEntries = ConditionStack.ProcessFunction(this);
            SelfSignedCertificate editor = AssemblyList.QuoteSymbol(this);
            StoreAttribute[] attributes = ((LinkSettingsBase)this).CandidateTypes;
            ConfigType firstType = ((LinkSettingsBase)this).DefaultConfigType;
            ConfigType secondType = ((LinkSettingsBase)this).IPv6ConfigType;
            ConfigType thirdType = ((LinkSettingsBase)this).IPv4ConfigType;
            string firstText = TreeNodeConverter.QuoteSymbol(this);
            string secondText = ResourceOptions.QuoteSymbol(this);
            string thirdText = ConditionEditor.QuoteSymbol(this);
            AddinService service = ((LinkSettingsBase)this).Service;
            // True only when Service equals the StreamCollection value.
            bool serviceMatches = (int)service == StreamCollection.ProcessFunction(26216);
            int imageValue = ((LinkSettingsBase)this).Timeout;
            EmulatedNetworkAdapter[] stacks = DirectoryDesigner.QuoteSymbol(this);
            bool firstFlag = BookmarkType.QuoteSymbol(this);
            bool secondFlag = ClientContext.QuoteSymbol(this);
            bool thirdFlag = PackageType.QuoteSymbol(this);
            bool fourthFlag = ContextManager.QuoteSymbol(this);
            int count = ((LinkSettingsBase)this).ServiceNode;
            return new PeerConnectionCore(mode, currentSlots, contexts, firstEntries, secondEntries, thirdEntries, editor, attributes, firstType, secondType, thirdType, firstText, secondText, thirdText, serviceMatches, imageValue, stacks, firstFlag, secondFlag, thirdFlag, fourthFlag, count);
        }

        /// <summary>
        /// Passes the builder straight to the connection as a remote candidate.
        /// </summary>
        internal override void SearchRegistry(BuilderCollection builder)
        {
            connection.AddRemoteCandidate(builder);
        }

        /// <summary>
        /// With no connection, onFailure is called at once with a shared value. Otherwise the
        /// connection is closed with a message built from request, and onFailure is stored under a
        /// key that OnNavigateFailed reads.
        /// </summary>
        internal override void NavigateContext(DialogTree request, Callback<Exception> onFailure)
        {
            if (connection == null)
            {
                RegistryScopeConditionAttribute.ProcessFunction(onFailure, AspectInvokerActionInfo.lastName);
                return;
            }
            XmlFileInfo message = new XmlFileInfo(RegistryEditor.ProcessFunction(request));
            VectorLoaderConditionAttribute.ProcessFunction(message, new Callback<PageEventArgs>(OnNavigateFailed));
            message.ClearClient(ToolboxLoader.ProcessFunction(58001), (object)onFailure);
            connection.Close(message);
        }

        /// <summary>
        /// Takes the stored callback, removes its key and passes it the failure's value.
        /// </summary>
        private void OnNavigateFailed(PageEventArgs failure)
        {
            Callback<Exception> onFailure = NetworkCollectionActionInfo.ProcessFunction(failure.ClearClient(ToolboxLoader.ProcessFunction(58001)));
            failure.bgj(ToolboxLoader.ProcessFunction(58001));
            RegistryScopeConditionAttribute.ProcessFunction(onFailure, NodeQueueConditionAttribute.ProcessFunction(failure));
        }

        /// <summary>
        /// Returns a StreamCollection value when there is no connection. Otherwise value is cast to
        /// byte in the default unchecked context, so only its low eight bits reach SendRtp; for
        /// example, 300 becomes 44.
        /// </summary>
        internal override int DeleteAssistant(RtpPacket tree, int value, int index)
        {
            if (connection == null)
            {
                return StreamCollection.ProcessFunction(26220);
            }
            return connection.SendRtp(tree, (byte)value, index);
        }

        /// <summary>
        /// Returns a StreamCollection value when there is no connection; otherwise forwards the
        /// packets and the index.
        /// </summary>
        internal override int UncheckDomain(RtcpPacket[] views, int index)
        {
            if (connection == null)
            {
                return StreamCollection.ProcessFunction(26224);
            }
            return connection.SendRtcp(views, index);
        }

        internal override void CopyView(TemplateProvider provider, int index)
        {
            connection.SendData(provider, index);
        }

        /// <summary>
        /// Removes each handler before adding it, so calling this again on the same connection does
        /// not register a handler twice. Removing a delegate that was never added leaves the list
        /// unchanged.
        /// </summary>
        private void AttachConnectionEvents()
        {
            connection.StateChanged -= new Callback<ReferenceTree>(OnStateChanged);
            connection.MediaStreamsChanged -= new Callback<AspectDesigner>(OnContextsChanged);
            connection.LocalCandidate -= new Callback<AssistantLayout>(OnBuilderReceived);
            connection.LocalAddresses -= new Callback<ControlEditor>(OnSerializersReceived);
            connection.RtpPacket -= new Callback<SolutionEditor>(OnStoreTreeReceived);
            connection.RtcpPackets -= new Callback<XmlFileService>(OnViewsReceived);
            connection.SctpMessage -= new Callback<ActionToken>(OnDiskLayoutReceived);
            connection.Error -= new Callback<OptionsContext>(OnErrorReported);
            connection.StateChanged += new Callback<ReferenceTree>(OnStateChanged);
            connection.MediaStreamsChanged += new Callback<AspectDesigner>(OnContextsChanged);
            connection.LocalCandidate += new Callback<AssistantLayout>(OnBuilderReceived);
            connection.LocalAddresses += new Callback<ControlEditor>(OnSerializersReceived);
            connection.RtpPacket += new Callback<SolutionEditor>(OnStoreTreeReceived);
            connection.RtcpPackets += new Callback<XmlFileService>(OnViewsReceived);
            connection.SctpMessage += new Callback<ActionToken>(OnDiskLayoutReceived);
            connection.Error += new Callback<OptionsContext>(OnErrorReported);
        }

        /// <summary>
        /// Creates one MediaStream per preferred PaneDesigner. It threads a running offset and
        /// ordinal through PaneDesigner.ClearClient, then sets each stream's port range, name and
        /// report flag and attaches its designer.
        /// </summary>
        private MediaStream[] BuildContexts()
        {
            int ordinal = StreamCollection.ProcessFunction(26228);
            List<MediaStream> contexts = MenuItemConverterConditionAttribute.ProcessFunction();
            int offset = StreamCollection.ProcessFunction(26232);
            PaneDesigner[] designers = ((LinkSettingsBase)this).PreferredFunctionalities;
            int index = StreamCollection.ProcessFunction(26236);
            while (index < (int)LineFactoryActionInfo.ProcessFunction(designers))
            {
                PaneDesigner designer = designers[index];
                int nextOffset = StreamCollection.ProcessFunction(26240);
                // The current ordinal goes to this stream and the field then advances, so each
                // stream gets the next value in turn.
                int currentOrdinal = ordinal;
                ordinal = currentOrdinal + StreamCollection.ProcessFunction(26244);
                // The out offset becomes the start offset for the next designer, so the streams
                // take consecutive ranges.
                MediaStream context = PaneDesigner.ClearClient(designer, offset, out nextOffset, slots, currentOrdinal);
                offset = nextOffset;
                ResourceScope scope = context.Transport;
                // The local port range comes from one of two property pairs, chosen by the kind of
                // context.
                if ((int)scope == StreamCollection.ProcessFunction(26248))
                {
                    context.minPort = ((LinkSettingsBase)this).TestInterval;
                    context.maxPort = ((LinkSettingsBase)this).TestRto;
                }
                else
                {
                    context.minPort = ((LinkSettingsBase)this).TcpListenPortRangeBegin;
                    context.maxPort = ((LinkSettingsBase)this).TcpListenPortRangeEnd;
                }
                // The name and the report flag are copied from the designer after the port range
                // is set.
                context.lastName = ActionCollectionConditionAttribute.ProcessFunction(designer);
                context.DisableAutomaticReports = DialogEditorConditionAttribute.ProcessFunction(designer);
                ConditionQueueConditionAttribute.ProcessFunction(contexts, context);
                // Stores the designer on the stream so that GetDesigner can find it when packets
                // for this stream arrive.
                AttachDesigner(context, designer);
                index = index + StreamCollection.ProcessFunction(26252);
            }
            return ViewSetConditionAttribute.ProcessFunction(contexts);
        }

        /// <summary>
        /// Tells the base whether the new state equals the StreamCollection value.
        /// </summary>
        private void OnStateChanged(ReferenceTree change)
        {
            AssemblyResolver state = CommandDictionaryConditionAttribute.ProcessFunction(change);
            ((ConfigDictionary)this).ClearClient((int)state == StreamCollection.ProcessFunction(26256));
        }

        /// <summary>
        /// Rebuilds the base's panes from the streams in the change that
        /// ConnectionTableConditionAttribute rejects, then calls CopyPackage with the new list.
        /// </summary>
        private void OnContextsChanged(AspectDesigner change)
        {
            List<PaneDesigner> designers = ConnectionManager.ProcessFunction();
            int index = StreamCollection.ProcessFunction(26260);
            while (index < (int)TemplateStreamActionInfo.ProcessFunction(MenuItemProviderConditionAttribute.ProcessFunction(change)))
            {
                MediaStream context = MenuItemProviderConditionAttribute.ProcessFunction(change)[index];
                if (!ConnectionTableConditionAttribute.ProcessFunction(context))
                {
                    ViewFactory.ProcessFunction(designers, PaneDesigner.ClearClient(context));
                }
                index = index + StreamCollection.ProcessFunction(26264);
            }
            panes = ConfigService.ProcessFunction(designers);
            CopyPackage();
        }

        /// <summary>
        /// Compares name against three DialogHelper values in order; the first match wins, and
        /// anything else maps to the fallback kind.
        /// </summary>
        private Activator ParseKind(string name)
        {
            if (StubLayout.ProcessFunction(name, DialogHelper.get_QuoteSymbol()))
            {
                return (Activator)StreamCollection.ProcessFunction(26268);
            }
            if (StubLayout.ProcessFunction(name, DialogHelper.get_HideForm()))
            {
                return (Activator)StreamCollection.ProcessFunction(26272);
            }
            if (StubLayout.ProcessFunction(name, DialogHelper.get_GenerateFile()))
            {
                return (Activator)StreamCollection.ProcessFunction(26276);
            }
            return (Activator)StreamCollection.ProcessFunction(26280);
        }

        /// <summary>
        /// Copies the received list, collects each item's name and lets RegisterPath reorder the
        /// names. It then rebuilds the list in that order and writes it back to the update.
        /// </summary>
        private void OnSerializersReceived(ControlEditor update)
        {
            List<NetworkAdapterInfo> serializers = ToolboxSiteConditionAttribute.ProcessFunction();
            ControlTypeConditionAttribute.ProcessFunction(serializers, DeploymentFactoryConditionAttribute.ProcessFunction(update));
            string[] names = SolutionConditionAttribute.ProcessFunction(ConditionServiceConditionAttribute.ProcessFunction(serializers));
            int index = StreamCollection.ProcessFunction(26284);
            while (index < (int)ConnectionResolverActionInfo.ProcessFunction(names))
            {
                names[index] = TextFileLayoutConditionAttribute.ProcessFunction(ClientTableConditionAttribute.ProcessFunction(serializers, index));
                index = index + StreamCollection.ProcessFunction(26288);
            }
            names = RegisterPath(names);
            NetworkAdapterInfo[] ordered = TemplateOptionsActionInfo.ProcessFunction((int)ConnectionResolverActionInfo.ProcessFunction(names));
            int position = StreamCollection.ProcessFunction(26292);
            while (position < (int)ConnectionResolverActionInfo.ProcessFunction(names))
            {
                // Each position scans the whole list; with n names and n items this takes n times
                // n comparisons.
                List<NetworkAdapterInfo>.Enumerator enumerator = ConfigLoaderConditionAttribute.ProcessFunction(serializers);
                try
                {
                    while (ViewListConditionAttribute.ProcessFunction(ref enumerator))
                    {
                        NetworkAdapterInfo serializer = ProcessTreeConditionAttribute.ProcessFunction(ref enumerator);
                        // There is no break, so when several items share a name the last one wins.
                        // A position with no match keeps whatever the allocation left there.
                        if (StubLayout.ProcessFunction(names[position], TextFileLayoutConditionAttribute.ProcessFunction(serializer)))
                        {
                            ordered[position] = serializer;
                        }
                    }
                }
                finally
                {
                    // Disposing in finally releases the enumerator even if a comparison throws.
                    enumerator.Dispose();
                }
                position = position + StreamCollection.ProcessFunction(26296);
            }
            DeploymentConverterConditionAttribute.ProcessFunction(update, ordered);
        }

        /// <summary>
        /// Forwards the value read from the update to EnableEmulator.
        /// </summary>
        private void OnBuilderReceived(AssistantLayout update)
        {
            EnableEmulator(FileInfoConditionAttribute.ProcessFunction(update));
        }

        /// <summary>
        /// Unpacks the five fields of the update and passes them to ForwardStoreTree.
        /// </summary>
        private void OnStoreTreeReceived(SolutionEditor update)
        {
            ForwardStoreTree(ProcessConditionAttribute.ProcessFunction(update), SolutionInfoConditionAttribute.ProcessFunction(update), FunctionScopeConditionAttribute.ProcessFunction(update), DiskDictionaryConditionAttribute.ProcessFunction(update), ProcessProviderConditionAttribute.ProcessFunction(update));
        }

        /// <summary>
        /// Unpacks the five fields of the update and passes them to ForwardDiskLayout.
        /// </summary>
        private void OnDiskLayoutReceived(ActionToken update)
        {
            ForwardDiskLayout(StoreStackConditionAttribute.ProcessFunction(update), BuilderSettingsConditionAttribute.ProcessFunction(update), RegistryDesignerConditionAttribute.ProcessFunction(update), ServerConditionAttribute.ProcessFunction(update), MenuLayoutConditionAttribute.ProcessFunction(update));
        }

        /// <summary>
        /// Unpacks the four fields of the update and passes them to ForwardViews.
        /// </summary>
        private void OnViewsReceived(XmlFileService update)
        {
            ForwardViews(EditorFactoryConditionAttribute.ProcessFunction(update), CommandManagerConditionAttribute.ProcessFunction(update), DriveScopeConditionAttribute.ProcessFunction(update), PartitionLayoutConditionAttribute.ProcessFunction(update));
        }

        /// <summary>
        /// Starts from a ToolboxLoader message. When BuilderLayout returns false for the error's
        /// detail, it appends the detail between two more ToolboxLoader strings. It wraps the
        /// result in an exception and reports it to the base with flags from StreamCollection.
        /// </summary>
        private void OnErrorReported(OptionsContext error)
        {
            string message = ToolboxLoader.ProcessFunction(58018);
            if (!BuilderLayout.ProcessFunction(DirectoryStreamConditionAttribute.ProcessFunction(error)))
            {
                message = NodeScope.ProcessFunction(message, ToolboxLoader.ProcessFunction(428), DirectoryStreamConditionAttribute.ProcessFunction(error), ToolboxLoader.ProcessFunction(433));
            }
            Exception exception = DirectoryInfo.ProcessFunction(message);
            string detail = DirectoryStreamConditionAttribute.ProcessFunction(error);
            int firstFlag = StreamCollection.ProcessFunction(26300);
            int secondFlag = StreamCollection.ProcessFunction(26304);
            ClearClient(exception, detail, firstFlag != 0, secondFlag != 0, PartitionCollectionConditionAttribute.ProcessFunction(error), ImageScopeConditionAttribute.ProcessFunction(error), StreamCollection.ProcessFunction(26308) != 0);
        }

        /// <summary>
        /// Finds the stream's designer and the scope whose key matches the package. It chooses the
        /// pane at index, or a shared fallback when index is out of range. It notifies the designer
        /// stored on the stream first, then the base.
        /// </summary>
        private void ForwardStoreTree(RtpPacket tree, MediaStream context, PackageHelper package, int value, int index)
        {
            PaneDesigner contextDesigner = PaneDesigner.ClearClient(context);
            PluginScope scope = FindScope(contextDesigner, package);
            PaneDesigner[] designers = ((ConfigDictionary)this).Panes;
            PaneDesigner target;
            // The bounds check covers a null pane list too; for example, index 3 with two panes
            // uses the fallback.
            if (designers != null && index < (int)LineFactoryActionInfo.ProcessFunction(designers))
                target = designers[index];
            else
                target = AspectResolverActionInfo.lastName;
            GetDesigner(context).ClearClient(this, tree, value, index, target, scope);
            ClearClient(tree, contextDesigner, value, index, target, scope);
        }

        /// <summary>
        /// Same routing as ForwardStoreTree, but without a scope lookup.
        /// </summary>
        private void ForwardViews(RtcpPacket[] views, MediaStream context, int value, int index)
        {
            PaneDesigner contextDesigner = PaneDesigner.ClearClient(context);
            PaneDesigner[] designers = ((ConfigDictionary)this).Panes;
            PaneDesigner target;
            if (designers != null && index < (int)LineFactoryActionInfo.ProcessFunction(designers))
                target = designers[index];
            else
                target = AspectResolverActionInfo.lastName;
            GetDesigner(context).ClearClient(this, views, value, index, target);
            ClearClient(views, contextDesigner, value, index, target);
        }

        /// <summary>
        /// Same routing for data-channel layouts; extra is passed through unchanged to both
        /// receivers.
        /// </summary>
        private void ForwardDiskLayout(DiskLayout layout, int value, MediaStream context, int extra, int index)
        {
            PaneDesigner contextDesigner = PaneDesigner.ClearClient(context);
            PaneDesigner[] designers = ((ConfigDictionary)this).Panes;
            PaneDesigner target;
            if (designers != null && index < (int)LineFactoryActionInfo.ProcessFunction(designers))
                target = designers[index];
            else
                target = AspectResolverActionInfo.lastName;
            GetDesigner(context).ClearClient(this, layout, value, extra, index, target);
            ClearClient(layout, value, contextDesigner, extra, index, target);
        }

        /// <summary>
        /// Returns the first scope whose DockingPaneResolver value equals the package's value under
        /// ==, or null when none matches.
        /// </summary>
        private PluginScope FindScope(PaneDesigner designer, PackageHelper package)
        {
            PluginScope[] scopes = designer.Clients;
            int index = StreamCollection.ProcessFunction(26312);
            while (index < (int)ToolbarStackActionInfo.ProcessFunction(scopes))
            {
                PluginScope scope = scopes[index];
                if (DockingPaneResolver.ProcessFunction(scope) == PaneProviderConditionAttribute.ProcessFunction(package))
                {
                    return scope;
                }
                index = index + StreamCollection.ProcessFunction(26316);
            }
            return null;
        }

        private void AttachDesigner(MediaStream context, PaneDesigner designer)
        {
            // Stores the designer in the stream's own property bag under the shared static key.
            context.ClearClient(designerKey, (object)designer);
        }

        private PaneDesigner GetDesigner(MediaStream context)
        {
            // Reads the value back through VALMEBEX.Dynamic with the same key that AttachDesigner
            // used.
            object value = ((VALMEBEX.Dynamic)context).ClearClient(designerKey);
            return StreamTokenActionInfo.ProcessFunction(value);
        }

        /// <summary>
        /// Adapts the callback API to a Task. The success and failure callbacks are set on options
        /// first, so even a result reported during base.ClearClient completes the task. Only then
        /// is the base call made.
        /// </summary>
        public Task<FormStream> ClearClient(PackageSet options)
        {
            TaskCompletionSource<FormStream> completion = DatabaseStreamConditionAttribute.ProcessFunction();
            PartitionTypeConditionAttribute.ProcessFunction(options, new Callback<FormStream>(result => PageTypeConditionAttribute.ProcessFunction(completion, result)));
            VectorResolverConditionAttribute.ProcessFunction(options, new Callback<DomainEditor>(failure => ActivityConverterConditionAttribute.ProcessFunction(completion, ResourceSetConditionAttribute.ProcessFunction(failure))));
            PackageTokenConditionAttribute.ProcessFunction(options, ActivityHelperActionInfo.lastName);
            base.ClearClient(options);
            return OptionsStreamConditionAttribute.ProcessFunction(completion);
        }

        /// <summary>
        /// Same Task adapter as the ClearClient(PackageSet) overload, but it calls
        /// base.RegisterPath.
        /// </summary>
        public Task<FormStream> RegisterPath(PackageSet options)
        {
            TaskCompletionSource<FormStream> completion = DatabaseStreamConditionAttribute.ProcessFunction();
            PartitionTypeConditionAttribute.ProcessFunction(options, new Callback<FormStream>(result => PageTypeConditionAttribute.ProcessFunction(completion, result)));
            VectorResolverConditionAttribute.ProcessFunction(options, new Callback<DomainEditor>(failure => ActivityConverterConditionAttribute.ProcessFunction(completion, ResourceSetConditionAttribute.ProcessFunction(failure))));
            PackageTokenConditionAttribute.ProcessFunction(options, ActivityHelperActionInfo.lastName);
            base.RegisterPath(options);
            return OptionsStreamConditionAttribute.ProcessFunction(completion);
        }

        /// <summary>
        /// Same Task adapter pattern for a PluginManager description, using its own callback and
        /// completion types.
        /// </summary>
        public Task<IconResolver> ClearClient(PluginManager description)
        {
            TaskCompletionSource<IconResolver> completion = TemplateTypeConditionAttribute.ProcessFunction();
            SolutionFactoryConditionAttribute.ProcessFunction(description, new Callback<IconResolver>(result => DiskDesignerConditionAttribute.ProcessFunction(completion, result)));
            NodeSiteConditionAttribute.ProcessFunction(description, new Callback<SolutionSite>(failure => XmlFileSettingsConditionAttribute.ProcessFunction(completion, PartitionDesignerConditionAttribute.ProcessFunction(failure))));
            NodeStreamConditionAttribute.ProcessFunction(description, PcitureTableActionInfo.lastName);
            base.ClearClient(description);
            return NetworkLayoutConditionAttribute.ProcessFunction(completion);
        }

        /// <summary>
        /// Runs ClearClient(DialogTree) with a new, default DialogTree.
        /// </summary>
        public Task<EmulatorSite> btc()
        {
            return ClearClient(new DialogTree());
        }

        /// <summary>
        /// The result carries its own error. The task completes with that exception when one is
        /// present, and with the result otherwise.
        /// </summary>
        public Task<EmulatorSite> ClearClient(DialogTree request)
        {
            TaskCompletionSource<EmulatorSite> completion = SolutionScopeConditionAttribute.ProcessFunction();
            ViewSerializerConditionAttribute.ProcessFunction(request, new Callback<EmulatorSite>(result =>
            {
                Exception error = DriveInvokerConditionAttribute.ProcessFunction(result);
                if (error == null)
                {
                    MenuItemDesignerConditionAttribute.ProcessFunction(completion, result);
                    return;
                }
                SymbolStackConditionAttribute.ProcessFunction(completion, DriveInvokerConditionAttribute.ProcessFunction(result));
            }));
            QuoteDockingPane(request);
            return NodeDesignerConditionAttribute.ProcessFunction(completion);
        }
        /// <summary>
        /// Removes a stored value; returns whether the key was present.
        /// </summary>
        public bool bgj(string key)
        {
            // The dictionary is assigned back through DynamicProperties even when the key was
            // absent.
            System.Collections.Generic.Dictionary<string, object> properties = DynamicProperties;
            bool removed = properties.Remove(key);
            DynamicProperties = properties;
            return removed;
        }

        /// <summary>
        /// Each add_ and remove_ pair below subscribes or unsubscribes a handler on one base event,
        /// chosen by the callback's type.
        /// </summary>
        public void add_ClearClient(Callback<MethodSite> value)
        {
            MethodSiteRaised += value;
        }

        public void remove_ClearClient(Callback<MethodSite> value)
        {
            MethodSiteRaised -= value;
        }

        public void add_ClearClient(Callback<FormSet> value)
        {
            FormSetRaised += value;
        }

        public void remove_ClearClient(Callback<FormSet> value)
        {
            FormSetRaised -= value;
        }

        public void add_ClearClient(Callback<FunctionHelper> value)
        {
            Opened += value;
        }

        public void remove_ClearClient(Callback<FunctionHelper> value)
        {
            Opened -= value;
        }

        public void add_ClearClient(Callback<DatabaseInvoker> value)
        {
            Closing += value;
        }

        public void remove_ClearClient(Callback<DatabaseInvoker> value)
        {
            Closing -= value;
        }

        public void add_ClearClient(Callback<Resource> value)
        {
            ResourceRaised += value;
        }

        public void remove_ClearClient(Callback<Resource> value)
        {
            ResourceRaised -= value;
        }

        public void add_ClearClient(Callback<GroupList> value)
        {
            GroupListRaised += value;
        }

        public void remove_ClearClient(Callback<GroupList> value)
        {
            GroupListRaised -= value;
        }

        public void add_ClearClient(Callback<StreamDictionary> value)
        {
            StreamDictionaryRaised += value;
        }

        public void remove_ClearClient(Callback<StreamDictionary> value)
        {
            StreamDictionaryRaised -= value;
        }

        public void add_ClearClient(Callback<DriveService> value)
        {
            Closed += value;
        }

        public void remove_ClearClient(Callback<DriveService> value)
        {
            Closed -= value;
        }
    }
}
