using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Jalrora.Core {
    [ComVisible(true)]
    public abstract partial class ConfigDictionary : LinkSettingsBase {

        private static string lastName;
        private string nameHeader;
        private bool isDelegated, isClosing;
        private bool captionLength, queryInitialized;
        private AddinTable localTable, remoteTable;
        private bool nodeCache, windowEnabled, nameDisposed, sessionCollection, timerSet, logList, uri;
        private bool idCache;
        private bool syncObjectInstance;
        internal PaneDesigner[] panes;
        private List<BuilderCollection> localEntries;
        private object localEntriesLock;
        private List<BuilderCollection> remoteEntries;
        private object remoteEntriesLock;
        private bool sessionDisposed;
        private PackageSet pendingPackage;
        private PluginManager pendingManager;
        private DialogTree pendingDialog;
        private List<BuilderCollection> pendingEntries;
        /// <summary>
        /// Guards the negotiation flags and the pending fields and lists. closeLock guards only the
        /// open/close/closing once-flags.
        /// </summary>
        private object stateLock;
        private Callback<XmlFileSerializer> unhandledException;
        private Callback<FunctionHelper> opened;
        private Callback<DatabaseInvoker> closing;
        private Callback<ServerService> serverServiceRaised;
        private Callback<MethodSite> methodSiteRaised;
        private Callback<DriveService> closed;
        private Callback<Resource> resourceRaised;
        private Callback<GroupList> groupListRaised;
        private Callback<StreamDictionary> streamDictionaryRaised;
        private Callback<FormSet> formSetRaised;
        private Callback<ConferenceLink> clientListCallback;
        private bool lockDisposed, idCount, sessionLength;
        private object closeLock;
        private string peerId;
        private object peerState;
        private Conference conference;

        internal abstract void ExitIcon(Callback<ConferenceLink> selected);
        internal abstract void UpdateControl(PackageSet target, bool delegated,
            Callback<AddinTable> action, Callback<Exception> f);
        internal abstract void CloneMenuItem(PluginManager target, MenuConverter hook, Callback<Exception> f);
        internal abstract void SearchRegistry(BuilderCollection feature);
        internal abstract void NavigateContext(DialogTree target, Callback<Exception> f);
        internal abstract int DeleteAssistant(RtpPacket results,
            int recordId, int preference);
        internal abstract void CopyView(TemplateProvider e,
            int location);
        internal abstract int UncheckDomain(
            RtcpPacket[] y, int target);

        protected ConfigDictionary() {
            nameHeader = FunctionContext.ProcessFunction().ToString();
            localEntries = new List<BuilderCollection>();
            localEntriesLock = new object();
            remoteEntries = new List<BuilderCollection>();
            remoteEntriesLock = new object();
            pendingEntries = new List<BuilderCollection>();
            stateLock = new object();
            closeLock = new object();
        }

        public string PeerId {
            get { return peerId; }
            set { peerId = value; }
        }
        public object PeerState {
            get { return peerState; }
            set { peerState = value; }
        }
        public string Id {
            get { return nameHeader; }
        }
        public bool IsDelegated {
            get { return isDelegated; }
        }
        public bool IsClosing {
            get { return isClosing; }
        }
        public bool CaptionLength {
            get { return captionLength; }
        }
        public bool QueryInitialized {
            get { return queryInitialized; }
        }
        public AddinTable LocalTable {
            get { return localTable; }
        }
        public AddinTable RemoteTable {
            get { return remoteTable; }
        }
        public bool NodeCache {
            get { return nodeCache; }
        }
        public bool WindowEnabled {
            get { return windowEnabled; }
        }
        public bool NameDisposed {
            get { return nameDisposed; }
        }
        public bool SessionCollection {
            get { return sessionCollection; }
        }
        public bool TimerSet {
            get { return timerSet; }
        }
        public bool LogList {
            get { return logList; }
        }
        public bool UriFlag {
            get { return uri; }
        }
        public bool IdCache {
            get { return idCache; }
        }
        public bool SyncObjectInstance {
            get { return syncObjectInstance; }
        }
        public PaneDesigner[] Panes {
            get { return panes; }
        }
        public BuilderCollection[] LocalEntries {
            get {
                // lockTaken is passed by ref so the finally block exits the monitor only if Enter
                // really took it. This also holds if Enter is interrupted.
                bool lockTaken = false;
                object gate = null;
                try {
                    gate = localEntriesLock;
                    Monitor.Enter(gate, ref lockTaken);
                    // Returns a copy, so callers can enumerate it while other threads keep adding
                    // to the list.
                    return localEntries.ToArray();
                } finally {
                    if (lockTaken) {
                        Monitor.Exit(gate);
                    }
                }
            }
        }
        /// <summary>
        /// Every add to localEntries goes through localEntriesLock, so the LocalEntries snapshot
        /// never sees a half-done change.
        /// </summary>
        private void ClearClient(BuilderCollection context) {
            bool lockTaken = false;
            object gate = null;
            try {
                gate = localEntriesLock;
                Monitor.Enter(gate, ref lockTaken);
                localEntries.Add(context);
            } finally {
                if (lockTaken) {
                    Monitor.Exit(gate);
                }
            }
        }
        /// <summary>
        /// Records a candidate gathered on this side as a local entry, logs it when logging is on,
        /// and raises MethodSiteRaised with it. Handler failures go through RaiseUnhandledException.
        /// </summary>
        internal void EnableEmulator(BuilderCollection candidate) {
            ClearClient(candidate);
            if (LogManager.IsDebugEnabled) {
                ClearClient(candidate, true);
            }
            Callback<MethodSite> handler = methodSiteRaised;
            if (handler != null) {
                try {
                    MethodSite args = new MethodSite();
                    args.Client = this as ConferenceLink;
                    args.Conference = Conference;
                    args.Candidate = candidate;
                    args.DynamicProperties = DynamicProperties;
                    handler(args);
                } catch (Exception e) {
                    if (!RaiseUnhandledException(e)) {
                        QueueCollection.ProcessFunction(e, nameof(EnableEmulator));
                    }
                }
            }
        }
        public BuilderCollection[] RemoteEntries {
            get {
                bool lockTaken = false;
                object gate = null;
                try {
                    gate = remoteEntriesLock;
                    Monitor.Enter(gate, ref lockTaken);
                    return remoteEntries.ToArray();
                } finally {
                    if (lockTaken) {
                        Monitor.Exit(gate);
                    }
                }
            }
        }
        /// <summary>
        /// The remote counterpart of the local add. All writes to remoteEntries must hold
        /// remoteEntriesLock.
        /// </summary>
        private void RegisterPath(BuilderCollection context) {
            bool lockTaken = false;
            object gate = null;
            try {
                gate = remoteEntriesLock;
                Monitor.Enter(gate, ref lockTaken);
                remoteEntries.Add(context);
            } finally {
                if (lockTaken) {
                    Monitor.Exit(gate);
                }
            }
        }
        public Activator[] LocalEntryKinds {
            get {
                // Built from a snapshot of LocalEntries, so the lock is not held while
                // Type is read for each entry.
                List<Activator> handledTypes = new List<Activator>();
                foreach (BuilderCollection context in LocalEntries) {
                    handledTypes.Add(context.Type);
                }
                return handledTypes.ToArray();
            }
        }
        public Activator[] RemoteEntryKinds {
            get {
                // Same as LocalEntryKinds, but over a snapshot of RemoteEntries.
                List<Activator> handledTypes = new List<Activator>();
                foreach (BuilderCollection context in RemoteEntries) {
                    handledTypes.Add(context.Type);
                }
                return handledTypes.ToArray();
            }
        }

        public Conference Conference {
            get { return conference; }
            internal set { conference = value; }
        }

        /// <summary>
        /// Each event accessor below uses a lock-free compare-and-swap loop. If another thread
        /// changed the field between the read and the exchange, the loop rebuilds the delegate from
        /// the new value and retries, so no subscription is lost.
        /// </summary>
        public event Callback<XmlFileSerializer> UnhandledException {
            add {
                Callback<XmlFileSerializer> originalValue, computedValue;
                do {
                    originalValue = unhandledException;
                    computedValue = (Callback<XmlFileSerializer>)Delegate.Combine(originalValue, value);
                } while (originalValue != Interlocked.CompareExchange<Callback<XmlFileSerializer>>(ref unhandledException, computedValue, originalValue));
            }
            remove {
                Callback<XmlFileSerializer> originalValue, computedValue;
                do {
                    originalValue = unhandledException;
                    computedValue = (Callback<XmlFileSerializer>)Delegate.Remove(originalValue, value);
                } while (originalValue != Interlocked.CompareExchange<Callback<XmlFileSerializer>>(ref unhandledException, computedValue, originalValue));
            }
        }
        public event Callback<FunctionHelper> Opened {
            add {
                Callback<FunctionHelper> originalValue, computedValue;
                do {
                    originalValue = opened;
                    computedValue = (Callback<FunctionHelper>)Delegate.Combine(originalValue, value);
                } while (originalValue != Interlocked.CompareExchange<Callback<FunctionHelper>>(ref opened, computedValue, originalValue));
            }
            remove {
                Callback<FunctionHelper> originalValue, computedValue;
                do {
                    originalValue = opened;
                    computedValue = (Callback<FunctionHelper>)Delegate.Remove(originalValue, value);
                } while (originalValue != Interlocked.CompareExchange<Callback<FunctionHelper>>(ref opened, computedValue, originalValue));
            }
        }
        public event Callback<DatabaseInvoker> Closing {
            add {
                Callback<DatabaseInvoker> originalValue, computedValue;
                do {
                    originalValue = closing;
                    computedValue = (Callback<DatabaseInvoker>)Delegate.Combine(originalValue, value);
                } while (originalValue != Interlocked.CompareExchange<Callback<DatabaseInvoker>>(ref closing, computedValue, originalValue));
            }
            remove {
                Callback<DatabaseInvoker> originalValue, computedValue;
                do {
                    originalValue = closing;
                    computedValue = (Callback<DatabaseInvoker>)Delegate.Remove(originalValue, value);
                } while (originalValue != Interlocked.CompareExchange<Callback<DatabaseInvoker>>(ref closing, computedValue, originalValue));
            }
        }
        public event Callback<ServerService> ServerServiceRaised {
            add {
                Callback<ServerService> originalValue, computedValue;
                do {
                    originalValue = serverServiceRaised;
                    computedValue = (Callback<ServerService>)Delegate.Combine(originalValue, value);
                } while (originalValue != Interlocked.CompareExchange<Callback<ServerService>>(ref serverServiceRaised, computedValue, originalValue));
            }
            remove {
                Callback<ServerService> originalValue, computedValue;
                do {
                    originalValue = serverServiceRaised;
                    computedValue = (Callback<ServerService>)Delegate.Remove(originalValue, value);
                } while (originalValue != Interlocked.CompareExchange<Callback<ServerService>>(ref serverServiceRaised, computedValue, originalValue));
            }
        }
        public event Callback<MethodSite> MethodSiteRaised {
            add {
                Callback<MethodSite> originalValue, computedValue;
                do {
                    originalValue = methodSiteRaised;
                    computedValue = (Callback<MethodSite>)Delegate.Combine(originalValue, value);
                } while (originalValue != Interlocked.CompareExchange<Callback<MethodSite>>(ref methodSiteRaised, computedValue, originalValue));
            }
            remove {
                Callback<MethodSite> originalValue, computedValue;
                do {
                    originalValue = methodSiteRaised;
                    computedValue = (Callback<MethodSite>)Delegate.Remove(originalValue, value);
                } while (originalValue != Interlocked.CompareExchange<Callback<MethodSite>>(ref methodSiteRaised, computedValue, originalValue));
            }
        }
        public event Callback<DriveService> Closed {
            add {
                Callback<DriveService> originalValue, computedValue;
                do {
                    originalValue = closed;
                    computedValue = (Callback<DriveService>)Delegate.Combine(originalValue, value);
                } while (originalValue != Interlocked.CompareExchange<Callback<DriveService>>(ref closed, computedValue, originalValue));
            }
            remove {
                Callback<DriveService> originalValue, computedValue;
                do {
                    originalValue = closed;
                    computedValue = (Callback<DriveService>)Delegate.Remove(originalValue, value);
                } while (originalValue != Interlocked.CompareExchange<Callback<DriveService>>(ref closed, computedValue, originalValue));
            }
        }
        public event Callback<Resource> ResourceRaised {
            add {
                Callback<Resource> originalValue, computedValue;
                do {
                    originalValue = resourceRaised;
                    computedValue = (Callback<Resource>)Delegate.Combine(originalValue, value);
                } while (originalValue != Interlocked.CompareExchange<Callback<Resource>>(ref resourceRaised, computedValue, originalValue));
            }
            remove {
                Callback<Resource> originalValue, computedValue;
                do {
                    originalValue = resourceRaised;
                    computedValue = (Callback<Resource>)Delegate.Remove(originalValue, value);
                } while (originalValue != Interlocked.CompareExchange<Callback<Resource>>(ref resourceRaised, computedValue, originalValue));
            }
        }
        public event Callback<GroupList> GroupListRaised {
            add {
                Callback<GroupList> originalValue, computedValue;
                do {
                    originalValue = groupListRaised;
                    computedValue = (Callback<GroupList>)Delegate.Combine(originalValue, value);
                } while (originalValue != Interlocked.CompareExchange<Callback<GroupList>>(ref groupListRaised, computedValue, originalValue));
            }
            remove {
                Callback<GroupList> originalValue, computedValue;
                do {
                    originalValue = groupListRaised;
                    computedValue = (Callback<GroupList>)Delegate.Remove(originalValue, value);
                } while (originalValue != Interlocked.CompareExchange<Callback<GroupList>>(ref groupListRaised, computedValue, originalValue));
            }
        }
        public event Callback<StreamDictionary> StreamDictionaryRaised {
            add {
                Callback<StreamDictionary> originalValue, computedValue;
                do {
                    originalValue = streamDictionaryRaised;
                    computedValue = (Callback<StreamDictionary>)Delegate.Combine(originalValue, value);
                } while (originalValue != Interlocked.CompareExchange<Callback<StreamDictionary>>(ref streamDictionaryRaised, computedValue, originalValue));
            }
            remove {
                Callback<StreamDictionary> originalValue, computedValue;
                do {
                    originalValue = streamDictionaryRaised;
                    computedValue = (Callback<StreamDictionary>)Delegate.Remove(originalValue, value);
                } while (originalValue != Interlocked.CompareExchange<Callback<StreamDictionary>>(ref streamDictionaryRaised, computedValue, originalValue));
            }
        }
        public event Callback<FormSet> FormSetRaised {
            add {
                Callback<FormSet> originalValue, computedValue;
                do {
                    originalValue = formSetRaised;
                    computedValue = (Callback<FormSet>)Delegate.Combine(originalValue, value);
                } while (originalValue != Interlocked.CompareExchange<Callback<FormSet>>(ref formSetRaised, computedValue, originalValue));
            }
            remove {
                Callback<FormSet> originalValue, computedValue;
                do {
                    originalValue = formSetRaised;
                    computedValue = (Callback<FormSet>)Delegate.Remove(originalValue, value);
                } while (originalValue != Interlocked.CompareExchange<Callback<FormSet>>(ref formSetRaised, computedValue, originalValue));
            }
        }

        /// <summary>
        /// Any entry in caption that contains the pattern beyond the threshold position is cut at
        /// that position before the lists are handed on.
        /// </summary>
        public void ClearClient(
            string[] caption,
            string[] captionCaption,
            string[] captionType,
            string[] captionValue,
            PaneDesigner[] elements,
            Callback<ConferenceLink> captionStream) {
            if (caption != null) {
                for (int i = 0; i < caption.Length; i++) {
                    string option = caption[i];
                    string keyPrefix = option;
                    string keyPattern = Jalrora.Core.ToolboxLoader.ProcessFunction(2286);
                    int index = GroupType.ProcessFunction(keyPrefix, keyPattern);
                    int minIndex = index;
                    if (minIndex > StreamCollection.ProcessFunction(8752)) {
                        caption[i] = ControlInfo.ProcessFunction(option, StreamCollection.ProcessFunction(8756), minIndex);
                    }
                }
            }

            ToolboxInfo.ProcessFunction(this, caption);
            EditorTable.ProcessFunction(this, captionCaption);
            FormOptions.ProcessFunction(this, captionType);
            ActivitySite.ProcessFunction(this, captionValue);
            ((LinkSettingsBase)this).PreferredFunctionalities = elements;
            clientListCallback = captionStream;
            ExitIcon(new Callback<ConferenceLink>(ClearClient));
        }
        /// <summary>
        /// Completion of ExitIcon. It sets sessionDisposed before the caller's callback runs, so
        /// the offer and answer methods can pass their sessionDisposed check from inside that
        /// callback.
        /// </summary>
        private void ClearClient(ConferenceLink args) {
            Callback<ConferenceLink> handler = clientListCallback;
            // The offer and answer entry points throw until this flag has been set here.
            sessionDisposed = StreamCollection.ProcessFunction(8764) != 0;
            if (handler != null) {
                handler(args);
            }
        }
        /// <summary>
        /// This overload and RegisterPath(PackageSet) differ only in the delegated flag they pass
        /// on.
        /// </summary>
        public void ClearClient(PackageSet target) {
            ClearClient(target, StreamCollection.ProcessFunction(8768) != 0);
        }
        public void RegisterPath(PackageSet target) {
            ClearClient(target, StreamCollection.ProcessFunction(8772) != 0);
        }
        /// <summary>
        /// The argument and range checks throw directly to the caller. Failures after them are
        /// reported through the target's handlers instead.
        /// </summary>
        private void ClearClient(PackageSet target, bool delegated) {
            if (target == null) {
                throw DirectoryInfo.ProcessFunction(Jalrora.Core.ToolboxLoader.ProcessFunction(9822));
            }
            if (((LinkSettingsBase)this).TestInterval > ((LinkSettingsBase)this).TestRto) {
                throw DirectoryInfo.ProcessFunction(Jalrora.Core.ToolboxLoader.ProcessFunction(9875));
            }
            if (((LinkSettingsBase)this).TcpListenPortRangeBegin > ((LinkSettingsBase)this).TcpListenPortRangeEnd) {
                throw DirectoryInfo.ProcessFunction(Jalrora.Core.ToolboxLoader.ProcessFunction(9966));
            }
            if (!sessionDisposed) {
                throw DirectoryInfo.ProcessFunction(Jalrora.Core.ToolboxLoader.ProcessFunction(10061));
            }

            try {
                bool lockTaken = false;
                object gate = null;
                try {
                    gate = stateLock;
                    Monitor.Enter(gate, ref lockTaken);
                    // A second request is refused and logged while one is still in flight.
                    if (NodeCache || WindowEnabled) {
                        LogManager.Warn(Jalrora.Core.ToolboxLoader.ProcessFunction(10188));
                        return;
                    } else {
                        isDelegated = delegated;
                        // Stored under stateLock before UpdateControl runs, because the completion
                        // handlers read pendingPackage to find whom to notify.
                        pendingPackage = target;
                        nodeCache = StreamCollection.ProcessFunction(8780) != 0;
                        windowEnabled = StreamCollection.ProcessFunction(8784) != 0;
                    }
                } finally {
                    if (lockTaken) {
                        Monitor.Exit(gate);
                    }
                }
                // Called after stateLock is released, so completion callbacks on other threads can
                // take the lock.
                UpdateControl(target, delegated,
                    ProcessPciture, ClearClient);
            } catch (Exception exc) {
                LogManager.Error(Jalrora.Core.ToolboxLoader.ProcessFunction(10253), exc);
                // On a synchronous failure the target gets the error handler and then the final
                // handler, the same order the async error path uses.
                ClearClient(target, exc);
                ProcessPciture(target);
            }
        }
        /// <summary>
        /// Success completion for the PackageSet request. Queued entries are applied only when
        /// SessionCollection is set at this point.
        /// </summary>
        private void ProcessPciture(AddinTable action) {
            bool lockTaken = false;
            object gate = null;
            // Read before the lock is taken. The pending fields are only replaced by a new
            // request, and a new request is refused while this one is still marked in flight.
            PackageSet target = pendingPackage;
            try {
                gate = stateLock;
                Monitor.Enter(gate, ref lockTaken);
                nodeCache = StreamCollection.ProcessFunction(8792) != 0;
                windowEnabled = StreamCollection.ProcessFunction(8796) != 0;
                if (SessionCollection) {
                    foreach (BuilderCollection provider in pendingEntries) {
                        SearchRegistry(provider);
                    }
                }
            } finally {
                if (lockTaken) {
                    Monitor.Exit(gate);
                }
            }

            // These steps run outside stateLock, so the success handler on target runs without the
            // lock held.
            Plugin.ProcessFunction(action, IsDelegated);
            ImageDictionary.ProcessFunction(action, Id);
            EnableEmulator(action);
            if (target != null) {
                ClearClient(target, action);
                ProcessPciture(target);
            }
        }
        /// <summary>
        /// Records the offer or answer created here as the local description, logs it when logging
        /// is on, and raises ServerServiceRaised with it. Handler failures go through
        /// RaiseUnhandledException.
        /// </summary>
        private void EnableEmulator(AddinTable action) {
            localTable = action;
            if (LogManager.IsDebugEnabled) {
                // true marks the description as the local one; the remote one is logged with the
                // other label.
                ClearClient(action, true);
            }
            Callback<ServerService> handler = serverServiceRaised;
            if (handler != null) {
                try {
                    ServerService args = new ServerService();
                    AssistantResolver.ProcessFunction(args, MenuStackActionInfo.ProcessFunction(this));
                    EditorScope.ProcessFunction(args, ContextCollection.ProcessFunction(this));
                    BuilderTree.ProcessFunction(args, action);
                    PackageSite.ProcessFunction(args, DeviceContext.QuoteSymbol(this));
                    AssistantInfo.ProcessFunction(handler, args);
                } catch (Exception e) {
                    if (!RaiseUnhandledException(e)) {
                        QueueCollection.ProcessFunction(e, nameof(EnableEmulator));
                    }
                }
            }
        }
        /// <summary>
        /// Error completion for the PackageSet request. It resets the in-flight flags first so a
        /// new request is accepted, then notifies the target.
        /// </summary>
        private void ClearClient(Exception f) {
            PackageSet target = pendingPackage;
            bool lockTaken = false;
            object gate = null;
            try {
                gate = stateLock;
                Monitor.Enter(gate, ref lockTaken);
                nodeCache = StreamCollection.ProcessFunction(8804) != 0;
                windowEnabled = StreamCollection.ProcessFunction(8808) != 0;
            } finally {
                if (lockTaken) {
                    Monitor.Exit(gate);
                }
            }
            if (target != null) {
                ClearClient(target, f);
                ProcessPciture(target);
            }
        }
        /// <summary>
        /// Same checks and flow as the PackageSet request, but guarded by NameDisposed and
        /// SessionCollection.
        /// </summary>
        public void ClearClient(PluginManager target) {
            if (target == null) {
                throw DirectoryInfo.ProcessFunction(Jalrora.Core.ToolboxLoader.ProcessFunction(10314));
            }
            if (((LinkSettingsBase)this).TestInterval > ((LinkSettingsBase)this).TestRto) {
                throw DirectoryInfo.ProcessFunction(Jalrora.Core.ToolboxLoader.ProcessFunction(9875));
            }
            if (((LinkSettingsBase)this).TcpListenPortRangeBegin > ((LinkSettingsBase)this).TcpListenPortRangeEnd) {
                throw DirectoryInfo.ProcessFunction(Jalrora.Core.ToolboxLoader.ProcessFunction(9966));
            }
            if (!sessionDisposed) {
                throw DirectoryInfo.ProcessFunction(Jalrora.Core.ToolboxLoader.ProcessFunction(10367));
            }

            try {
                bool lockTaken = false;
                object gate = null;
                try {
                    gate = stateLock;
                    Monitor.Enter(gate, ref lockTaken);
                    if (NameDisposed || SessionCollection) {
                        LogManager.Warn(Jalrora.Core.ToolboxLoader.ProcessFunction(10497));
                        return;
                    } else {
                        pendingManager = target;
                        nameDisposed = StreamCollection.ProcessFunction(8816) != 0;
                        sessionCollection = StreamCollection.ProcessFunction(8820) != 0;
                        queryInitialized = StreamCollection.ProcessFunction(8824) != 0;
                    }
                } finally {
                    if (lockTaken) {
                        Monitor.Exit(gate);
                    }
                }
                // The remote table is recorded before any callback can fire.
                remoteTable = target.OfferAnswer;
                if (LogManager.IsDebugEnabled) {
                    ClearClient(target.OfferAnswer, StreamCollection.ProcessFunction(8828) != 0);
                }
                CloneMenuItem(target, ClearClient, RegisterPath);
            } catch (Exception exc) {
                LogManager.Error(Jalrora.Core.ToolboxLoader.ProcessFunction(10562), exc);
                ClearClient(target, exc);
                ProcessPciture(target);
            }
        }
        /// <summary>
        /// Success completion for the PluginManager request. Each queued entry is applied on its
        /// own, so one failing entry is logged and does not stop the rest.
        /// </summary>
        private void ClearClient() {
            bool lockTaken = false;
            object gate = null;
            PluginManager target = pendingManager;
            try {
                gate = stateLock;
                Monitor.Enter(gate, ref lockTaken);
                nameDisposed = StreamCollection.ProcessFunction(8836) != 0;
                sessionCollection = StreamCollection.ProcessFunction(8840) != 0;
                if (WindowEnabled) {
                    foreach (BuilderCollection provider in pendingEntries) {
                        try {
                            SearchRegistry(provider);
                        } catch (Exception exc) {
                            LogManager.Error(Jalrora.Core.ToolboxLoader.ProcessFunction(10623), exc);
                        }
                    }
                }
            } finally {
                if (lockTaken) {
                    Monitor.Exit(gate);
                }
            }
            if (target != null) {
                RegisterPath(target);
                ProcessPciture(target);
            }
        }
        /// <summary>
        /// Error completion for the PluginManager request. The flags are reset under stateLock
        /// before the target is told.
        /// </summary>
        private void RegisterPath(Exception f) {
            PluginManager target = pendingManager;
            bool lockTaken = false;
            object gate = null;
            try {
                gate = stateLock;
                Monitor.Enter(gate, ref lockTaken);
                nameDisposed = StreamCollection.ProcessFunction(8848) != 0;
                sessionCollection = StreamCollection.ProcessFunction(8852) != 0;
            } finally {
                if (lockTaken) {
                    Monitor.Exit(gate);
                }
            }
            if (target != null) {
                ClearClient(target, f);
                ProcessPciture(target);
            }
        }
        /// <summary>
        /// Every remote entry is recorded. It is applied at once only when both WindowEnabled and
        /// SessionCollection are set; otherwise it waits in pendingEntries for a completion
        /// handler.
        /// </summary>
        public void ProcessPciture(BuilderCollection feature) {
            if (feature == null) {
                throw DirectoryInfo.ProcessFunction(Jalrora.Core.ToolboxLoader.ProcessFunction(10698));
            }
            RegisterPath(feature);
            if (LogManager.IsDebugEnabled) {
                ClearClient(feature, StreamCollection.ProcessFunction(8856) != 0);
            }
            bool searchNow = false;
            bool lockTaken = false;
            object gate = null;
            try {
                gate = stateLock;
                Monitor.Enter(gate, ref lockTaken);
                if (WindowEnabled && SessionCollection) {
                    searchNow = true;
                } else {
                    pendingEntries.Add(feature);
                }
            } finally {
                if (lockTaken) {
                    Monitor.Exit(gate);
                }
            }
            // SearchRegistry runs outside stateLock, so a slow or re-entrant implementation does
            // not block other state changes.
            if (searchNow) {
                SearchRegistry(feature);
            }
        }
        /// <summary>
        /// Uses a fresh DialogTree with no handlers, so any failure is reported to nobody.
        /// </summary>
        public void QuoteDockingPane() {
            QuoteDockingPane(new DialogTree());
        }
        public void QuoteDockingPane(DialogTree target) {
            if (target == null) {
                throw DirectoryInfo.ProcessFunction(Jalrora.Core.ToolboxLoader.ProcessFunction(10749));
            }
            try {
                bool lockTaken = false;
                object gate = null;
                try {
                    gate = stateLock;
                    Monitor.Enter(gate, ref lockTaken);
                    // This throw is caught by the outer catch and sent to target's error handler,
                    // so the caller never sees it as an exception.
                    if (TimerSet || LogList) {
                        throw DirectoryInfo.ProcessFunction(Jalrora.Core.ToolboxLoader.ProcessFunction(10800));
                    }
                    pendingDialog = target;
                    timerSet = StreamCollection.ProcessFunction(8868) != 0;
                } finally {
                    if (lockTaken) {
                        Monitor.Exit(gate);
                    }
                }
                NavigateContext(target, ProcessPciture);
            } catch (Exception exc) {
                ClearClient(target, exc);
            }
        }
        /// <summary>
        /// Error completion for the DialogTree request. It sets both TimerSet and LogList from
        /// fixed values and then notifies the target.
        /// </summary>
        private void ProcessPciture(Exception f) {
            DialogTree target = pendingDialog;
            bool lockTaken = false;
            object gate = null;
            try {
                gate = stateLock;
                Monitor.Enter(gate, ref lockTaken);
                timerSet = StreamCollection.ProcessFunction(8876) != 0;
                logList = StreamCollection.ProcessFunction(8880) != 0;
            } finally {
                if (lockTaken) {
                    Monitor.Exit(gate);
                }
            }
            if (target != null) {
                ClearClient(target, f);
            }
        }
        /// <summary>
        /// The readiness check comes before the null check on arguments, so a null arguments value
        /// only throws once the link is ready.
        /// </summary>
        public int ClearClient(
PaneDesigner element,
PluginScope location,
            RtpPacket arguments) {
            if (!SyncObjectInstance || TimerSet || LogList) {
                return StreamCollection.ProcessFunction(8884);
            }

            if (arguments == null) {
                throw DirectoryInfo.ProcessFunction(Jalrora.Core.ToolboxLoader.ProcessFunction(10863));
            }

            if (element != null) {
                // lastIndex becomes the position of element in the base pane list. If element is
                // absent it ends at the full count and fails the bounds check on Panes.
                int lastIndex = StreamCollection.ProcessFunction(8888);
                PaneDesigner[] macros = ((LinkSettingsBase)this).PreferredFunctionalities;
                foreach (PaneDesigner option in macros) {
                    if (option != element) {
                        lastIndex += StreamCollection.ProcessFunction(8896);
                    } else {
                        break;
                    }
                }

                PaneDesigner[] ownPanes = Panes;
                if (ownPanes != null && lastIndex < ownPanes.Length) {
                    PaneDesigner instance = ownPanes[lastIndex];
                    if (instance != null) {
                        if (location != null) {
                            PluginScope filter = location.ClearClient(instance.ClearClient);

                            if (filter != null) {
                                // The preference must pass both outer bounds and must not fall
                                // inside the excluded inner range before it is handed to
                                // DeleteAssistant.
                                int preference = DockingPaneResolver.ProcessFunction(filter);
                                if (preference > StreamCollection.ProcessFunction(8904)) {
                                    throw DirectoryInfo.ProcessFunction(Jalrora.Core.ToolboxLoader.ProcessFunction(10908));
                                }
                                if (preference < StreamCollection.ProcessFunction(8908)) {
                                    throw DirectoryInfo.ProcessFunction(Jalrora.Core.ToolboxLoader.ProcessFunction(11003));
                                }
                                if (preference >= StreamCollection.ProcessFunction(8912) && preference <= StreamCollection.ProcessFunction(8916)) {
                                    throw DirectoryInfo.ProcessFunction(Jalrora.Core.ToolboxLoader.ProcessFunction(11088));
                                }
                                return DeleteAssistant(arguments, preference, lastIndex);
                            }
                        }
                    }
                }
            }
            return StreamCollection.ProcessFunction(8920);
        }
        /// <summary>
        /// Every failure, including the readiness check, is reported back through e rather than
        /// thrown to the caller.
        /// </summary>
        public void ClearClient(TemplateProvider e) {
            try {
                if (!SyncObjectInstance || TimerSet || LogList) {
                    throw DirectoryInfo.ProcessFunction(Jalrora.Core.ToolboxLoader.ProcessFunction(11211));
                }
                DiskLayout payee = ActionDictionary.QuoteSymbol(e);
                if (payee == null) {
                    throw DirectoryInfo.ProcessFunction(Jalrora.Core.ToolboxLoader.ProcessFunction(11246));
                }
                PaneDesigner payeeOption = IconDictionary.QuoteSymbol(e);
                if (payeeOption == null) {
                    throw DirectoryInfo.ProcessFunction(Jalrora.Core.ToolboxLoader.ProcessFunction(11293));
                }

                int lastIndex = StreamCollection.ProcessFunction(8924);
                PaneDesigner[] macros = ((LinkSettingsBase)this).PreferredFunctionalities;
                foreach (PaneDesigner option in macros) {
                    // The pane is looked up from e again on each pass. lastIndex counts the panes
                    // before the first match.
                    if (option != IconDictionary.QuoteSymbol(e)) {
                        lastIndex += StreamCollection.ProcessFunction(8932);
                    } else {
                        break;
                    }
                }

                if (SymbolContext.ProcessFunction(ActionDictionary.QuoteSymbol(e)) > (uint)StreamCollection.ProcessFunction(8940)) {
                    // The limit is widened to long for the message formatter, which takes it by
                    // ref.
                    long limit = (uint)StreamCollection.ProcessFunction(8944);
                    throw DirectoryInfo.ProcessFunction(DatabaseLayout.ProcessFunction(
                        Jalrora.Core.ToolboxLoader.ProcessFunction(11338),
                        PageContext.ProcessFunction(ref limit)));
                }
                if (SymbolContext.ProcessFunction(ActionDictionary.QuoteSymbol(e)) < StreamCollection.ProcessFunction(8948)) {
                    throw DirectoryInfo.ProcessFunction(Jalrora.Core.ToolboxLoader.ProcessFunction(11003));
                }

                // The copy carries e under a fixed key, so the two completion handlers below can
                // find the original request and reply to it.
                TemplateProvider elementInstance = new TemplateProvider(
                    null,
                    QueueDesigner.QuoteSymbol(e),
                    ActionDictionary.QuoteSymbol(e));
                PaneTree.ProcessFunction(elementInstance, new Callback<EmulatorSettings>(ClearClient));
                OptionsSite.ProcessFunction(elementInstance, new Callback<IconStack>(ClearClient));
                elementInstance.ClearClient(Jalrora.Core.ToolboxLoader.ProcessFunction(11433), (object)e);
                CopyView(elementInstance, lastIndex);
            } catch (Exception exc) {
                e.ClearClient(ContextCollection.ProcessFunction(this), MenuStackActionInfo.ProcessFunction(this),
                    exc);
            }
        }
        /// <summary>
        /// Success completion: the original request is recovered by its key and answered.
        /// </summary>
        private void ClearClient(
EmulatorSettings args) {
            TemplateProvider provider = TemplateLayoutActionInfo.ProcessFunction(args.ClearClient(Jalrora.Core.ToolboxLoader.ProcessFunction(11433)));
            provider.ClearClient(ContextCollection.ProcessFunction(this), MenuStackActionInfo.ProcessFunction(this));
        }
        /// <summary>
        /// Failure completion: the original request is recovered by its key and answered with the
        /// error taken from args.
        /// </summary>
        private void ClearClient(
IconStack args) {
            TemplateProvider provider = TemplateLayoutActionInfo.ProcessFunction(args.ClearClient(Jalrora.Core.ToolboxLoader.ProcessFunction(11433)));
            provider.ClearClient(ContextCollection.ProcessFunction(this),
                MenuStackActionInfo.ProcessFunction(this), DatabaseInfo.ProcessFunction(args));
        }
        /// <summary>
        /// Wraps the single location in a new array so both overloads share one path.
        /// </summary>
        public int ClearClient(
PaneDesigner element,
            RtcpPacket location) {
            RtcpPacket[] locations = PartitionConverterActionInfo.ProcessFunction(StreamCollection.ProcessFunction(8952));
            locations[StreamCollection.ProcessFunction(8956)] = location;
            return ClearClient(element, locations);
        }
        /// <summary>
        /// Returns a fixed result, without throwing, while the link is not ready or a close is
        /// under way.
        /// </summary>
        public int ClearClient(
        PaneDesigner element,
RtcpPacket[] locations) {
            if (!SyncObjectInstance || TimerSet || LogList) {
                return StreamCollection.ProcessFunction(8960);
            }

            if (locations == null) {
                throw DirectoryInfo.ProcessFunction(Jalrora.Core.ToolboxLoader.ProcessFunction(11498));
            }

            if (element != null) {
                int lastIndex = StreamCollection.ProcessFunction(8964);
                PaneDesigner[] macros = ((LinkSettingsBase)this).PreferredFunctionalities;
                foreach (PaneDesigner option in macros) {
                    if (option != element) {
                        lastIndex += StreamCollection.ProcessFunction(8972);
                    } else {
                        break;
                    }
                }

                return UncheckDomain(locations, lastIndex);
            }
            return StreamCollection.ProcessFunction(8980);
        }
        /// <summary>
        /// The helpers below do nothing when target has no handler for that outcome.
        /// </summary>
        private void ClearClient(PackageSet target, Exception clientSerializer) {
            if (ViewProvider.ProcessFunction(target) != null) {
                Callback<DomainEditor> handler = ViewProvider.ProcessFunction(target);
                DomainEditor args = new DomainEditor();
                PartitionStream.ProcessFunction(args, MenuStackActionInfo.ProcessFunction(this));
                PackageSite.ProcessFunction(args, DeviceContext.ProcessFunction(target));
                XmlFileType.ProcessFunction(args, clientSerializer);
                ProjectOptions.ProcessFunction(handler, args);
            }
        }
        private void ClearClient(PackageSet target, AddinTable output) {
            if (PluginDesigner.ProcessFunction(target) != null) {
                Callback<FormStream> handler = PluginDesigner.ProcessFunction(target);
                FormStream args = new FormStream();
                DiskInfo.ProcessFunction(args, MenuStackActionInfo.ProcessFunction(this));
                PackageSite.ProcessFunction(args, DeviceContext.ProcessFunction(target));
                SymbolSerializer.ProcessFunction(args, output);
                FunctionDesigner.ProcessFunction(handler, args);
            }
        }
        private void ProcessPciture(PackageSet target) {
            if (RegistryInfo.ProcessFunction(target) != null) {
                Callback<DomainResolver> handler = RegistryInfo.ProcessFunction(target);
                DomainResolver args = new DomainResolver();
                ClientSerializer.ProcessFunction(args, MenuStackActionInfo.ProcessFunction(this));
                PackageSite.ProcessFunction(args, DeviceContext.ProcessFunction(target));
                SymbolSettings.ProcessFunction(handler, args);
            }
        }
        private void ClearClient(PluginManager target, Exception clientSerializer) {
            if (OptionsSet.ProcessFunction(target) != null) {
                Callback<SolutionSite> handler = OptionsSet.ProcessFunction(target);
                SolutionSite args = new SolutionSite();
                ComponentToken.ProcessFunction(args, MenuStackActionInfo.ProcessFunction(this));
                ComponentLoader.ProcessFunction(args, target.OfferAnswer);
                PackageSite.ProcessFunction(args, DeviceContext.ProcessFunction(target));
                OutlineEditor.ProcessFunction(args, clientSerializer);
                LineStream.ProcessFunction(handler, args);
            }
        }
        private void RegisterPath(PluginManager target) {
            if (BitmapCollection.ProcessFunction(target) != null) {
                Callback<IconResolver> handler = BitmapCollection.ProcessFunction(target);
                IconResolver args = new IconResolver();
                ReferenceFactory.ProcessFunction(args, MenuStackActionInfo.ProcessFunction(this));
                FunctionResolver.ProcessFunction(args, target.OfferAnswer);
                PackageSite.ProcessFunction(args, DeviceContext.ProcessFunction(target));
                DiskToken.ProcessFunction(handler, args);
            }
        }
        private void ProcessPciture(PluginManager target) {
            if (AspectStack.ProcessFunction(target) != null) {
                Callback<DriveContext> handler = AspectStack.ProcessFunction(target);
                DriveContext args = new DriveContext();
                ToolbarAttribute.ProcessFunction(args, MenuStackActionInfo.ProcessFunction(this));
                ConfigProvider.ProcessFunction(args, target.OfferAnswer);
                PackageSite.ProcessFunction(args, DeviceContext.ProcessFunction(target));
                StubSettings.ProcessFunction(handler, args);
            }
        }
        private void ClearClient(DialogTree target, Exception clientSerializer) {
            if (RegistryHelper.ProcessFunction(target) != null) {
                Callback<EmulatorSite> handler = RegistryHelper.ProcessFunction(target);
                EmulatorSite args = new EmulatorSite();
                ProcessContext.ProcessFunction(args, MenuStackActionInfo.ProcessFunction(this));
                PackageSite.ProcessFunction(args, DeviceContext.ProcessFunction(target));
                ActivatorScope.ProcessFunction(args, RegistryEditor.ProcessFunction(target));
                MethodService.ProcessFunction(args, clientSerializer);
                StoreOptions.ProcessFunction(handler, args);
            }
        }
        /// <summary>
        /// Opens the link once. The first call sets lockDisposed under closeLock and later calls
        /// return early. If the close has already begun, Opened is not raised.
        /// </summary>
        internal bool ClearClient(bool refreshPreference) {
            bool lockTaken = false; object gate = null;
            try {
                gate = closeLock;
                Monitor.Enter(gate, ref lockTaken);
                if (lockDisposed) {
                    return StreamCollection.ProcessFunction(8988) != 0;
                }
                lockDisposed = StreamCollection.ProcessFunction(8992) != 0;
                if (sessionLength) {
                    return StreamCollection.ProcessFunction(8996) != 0;
                }
            } finally {
                if (lockTaken) {
                    Monitor.Exit(gate);
                }
            }

            bool lockTaken1 = false; object gate1 = null;
            try {
                gate1 = stateLock;
                Monitor.Enter(gate1, ref lockTaken1);
                uri = StreamCollection.ProcessFunction(9004) != 0;
            } finally {
                if (lockTaken1) {
                    Monitor.Exit(gate1);
                }
            }

            FunctionHelper f = new FunctionHelper();
            AssistantResolver.ProcessFunction(f, MenuStackActionInfo.ProcessFunction(this));
            EditorScope.ProcessFunction(f, ContextCollection.ProcessFunction(this));
            ClientProvider.ProcessFunction(f, refreshPreference);
            PackageSite.ProcessFunction(f, DeviceContext.QuoteSymbol(this));
            // Each pane gets two numbers: its position in the whole list, and a running count
            // within its own kind. Panes of a kind not in the switch keep the default kindIndex.
            int index = StreamCollection.ProcessFunction(9008);
            int processPcitureIndex = StreamCollection.ProcessFunction(9012);
            int clearClientIndex = StreamCollection.ProcessFunction(9016);
            int enableEmulatorIndex = StreamCollection.ProcessFunction(9020);
            int registerPathIndex = StreamCollection.ProcessFunction(9024);
            int copyPackageIndex = StreamCollection.ProcessFunction(9028);
            foreach (PaneDesigner m in ((LinkSettingsBase)this).PreferredFunctionalities) {
                int kindIndex = StreamCollection.ProcessFunction(9036);
                switch (AspectSet.ProcessFunction(m)) {
                    case ConfigInvoker.ClearClient:
                        kindIndex = clearClientIndex;
                        clearClientIndex += StreamCollection.ProcessFunction(9048);
                        break;
                    case ConfigInvoker.CopyPackage:
                        kindIndex = copyPackageIndex;
                        copyPackageIndex += StreamCollection.ProcessFunction(9060);
                        break;
                    case ConfigInvoker.RegisterPath:
                        kindIndex = registerPathIndex;
                        registerPathIndex += StreamCollection.ProcessFunction(9056);
                        break;
                    case ConfigInvoker.ProcessPciture:
                        kindIndex = processPcitureIndex;
                        processPcitureIndex += StreamCollection.ProcessFunction(9044);
                        break;
                    case ConfigInvoker.EnableEmulator:
                        kindIndex = enableEmulatorIndex;
                        enableEmulatorIndex += StreamCollection.ProcessFunction(9052);
                        break;
                }
                m.RaiseRequest(
                    f, kindIndex, index);
                index += StreamCollection.ProcessFunction(9064);
            }
            // The handler is copied to a local, so a concurrent unsubscribe cannot null it between
            // the check and the call.
            Callback<FunctionHelper> handler = opened;
            if (handler != null) {
                try {
                    EmulatorStack.ProcessFunction(handler, f);
                } catch (Exception e) {
                    // A handler exception is offered to UnhandledException first. It is logged
                    // only if no subscriber marks it suppressed.
                    if (!RaiseUnhandledException(e)) {
                        QueueCollection.ProcessFunction(e,
                            Jalrora.Core.ToolboxLoader.ProcessFunction(11545));
                    }
                }
            }
            return StreamCollection.ProcessFunction(9072) != 0;
        }
        /// <summary>
        /// Raises Closing once, guarded by idCount under closeLock. It clears the readiness flags
        /// so sends are refused while the link winds down.
        /// </summary>
        internal bool CopyPackage() {
            bool lockTaken = false; object gate = null;
            try {
                gate = closeLock;
                Monitor.Enter(gate, ref lockTaken);
                if (idCount) {
                    return StreamCollection.ProcessFunction(9080) != 0;
                }
                idCount = StreamCollection.ProcessFunction(9084) != 0;
            } finally {
                if (lockTaken) {
                    Monitor.Exit(gate);
                }
            }

            bool lockTaken1 = false; object gate1 = null;
            try {
                gate1 = stateLock;
                Monitor.Enter(gate1, ref lockTaken1);
                uri = StreamCollection.ProcessFunction(9092) != 0;
                syncObjectInstance = StreamCollection.ProcessFunction(9096) != 0;
                idCache = StreamCollection.ProcessFunction(9100) != 0;
            } finally {
                if (lockTaken1) {
                    Monitor.Exit(gate1);
                }
            }

            DatabaseInvoker f = new DatabaseInvoker();
            AssistantResolver.ProcessFunction(f, MenuStackActionInfo.ProcessFunction(this));
            EditorScope.ProcessFunction(f, ContextCollection.ProcessFunction(this));
            GroupHelper.ProcessFunction(f, Panes);
            PackageSite.ProcessFunction(f, DeviceContext.QuoteSymbol(this));
            isClosing = StreamCollection.ProcessFunction(9104) != 0;
            int index = StreamCollection.ProcessFunction(9108);
            int processPcitureIndex = StreamCollection.ProcessFunction(9112);
            int clearClientIndex = StreamCollection.ProcessFunction(9116);
            int enableEmulatorIndex = StreamCollection.ProcessFunction(9120);
            int registerPathIndex = StreamCollection.ProcessFunction(9124);
            int copyPackageIndex = StreamCollection.ProcessFunction(9128);
            foreach (PaneDesigner m in ((LinkSettingsBase)this).PreferredFunctionalities) {
                int kindIndex = StreamCollection.ProcessFunction(9136);
                switch (AspectSet.ProcessFunction(m)) {
                    case ConfigInvoker.ClearClient:
                        kindIndex = clearClientIndex;
                        clearClientIndex += StreamCollection.ProcessFunction(9148);
                        break;
                    case ConfigInvoker.CopyPackage:
                        kindIndex = copyPackageIndex;
                        copyPackageIndex += StreamCollection.ProcessFunction(9160);
                        break;
                    case ConfigInvoker.RegisterPath:
                        kindIndex = registerPathIndex;
                        registerPathIndex += StreamCollection.ProcessFunction(9156);
                        break;
                    case ConfigInvoker.ProcessPciture:
                        kindIndex = processPcitureIndex;
                        processPcitureIndex += StreamCollection.ProcessFunction(9144);
                        break;
                    case ConfigInvoker.EnableEmulator:
                        kindIndex = enableEmulatorIndex;
                        enableEmulatorIndex += StreamCollection.ProcessFunction(9152);
                        break;
                }
                m.RaiseResponse(
                    f, kindIndex, index);
                index += StreamCollection.ProcessFunction(9164);
            }
            Callback<DatabaseInvoker> handler = closing;
            if (handler != null) {
                try {
                    AssemblySettings.ProcessFunction(handler, f);
                } catch (Exception e) {
                    if (!RaiseUnhandledException(e)) {
                        QueueCollection.ProcessFunction(e,
                            Jalrora.Core.ToolboxLoader.ProcessFunction(11574));
                    }
                }
            }
            return StreamCollection.ProcessFunction(9172) != 0;
        }
        /// <summary>
        /// Closes once, guarded by sessionLength. sessionLength is set even when the link never
        /// opened, in which case Closed is not raised and a later open call returns early.
        /// </summary>
        internal bool ClearClient(
            Exception target,
            string placementTarget,
            bool isFilter,
            bool isValid,
            bool isCount,
            bool isFrame,
            bool isLine) {
            bool lockTaken = false; object gate = null;
            try {
                gate = closeLock;
                Monitor.Enter(gate, ref lockTaken);
                if (sessionLength) {
                    return StreamCollection.ProcessFunction(9216) != 0;
                }
                sessionLength = StreamCollection.ProcessFunction(9220) != 0;
                if (!lockDisposed) {
                    return StreamCollection.ProcessFunction(9224) != 0;
                }
            } finally {
                if (lockTaken) {
                    Monitor.Exit(gate);
                }
            }

            bool lockTaken1 = false; object gate1 = null;
            try {
                gate1 = stateLock;
                Monitor.Enter(gate1, ref lockTaken1);
                uri = StreamCollection.ProcessFunction(9232) != 0;
                syncObjectInstance = StreamCollection.ProcessFunction(9236) != 0;
            } finally {
                if (lockTaken1) {
                    Monitor.Exit(gate1);
                }
            }

            DriveService f = new DriveService();
            AssistantResolver.ProcessFunction(f, MenuStackActionInfo.ProcessFunction(this));
            EditorScope.ProcessFunction(f, ContextCollection.ProcessFunction(this));
            ActivityOptions.ProcessFunction(f, target);
            SelectionCollection.ProcessFunction(f, placementTarget);
            TemplateList.ProcessFunction(f, isFilter);
            ActivatorLoader.ProcessFunction(f, isValid);
            DialogSettings.ProcessFunction(f, isCount);
            DomainOptions.ProcessFunction(f, isFrame);
            MenuItemEventArgs.ProcessFunction(f, isLine);
            PackageSite.ProcessFunction(f, DeviceContext.QuoteSymbol(this));
            int index = StreamCollection.ProcessFunction(9240);
            int processPcitureIndex = StreamCollection.ProcessFunction(9244);
            int clearClientIndex = StreamCollection.ProcessFunction(9248);
            int enableEmulatorIndex = StreamCollection.ProcessFunction(9252);
            int registerPathIndex = StreamCollection.ProcessFunction(9256);
            int copyPackageIndex = StreamCollection.ProcessFunction(9260);
            foreach (PaneDesigner m in ((LinkSettingsBase)this).PreferredFunctionalities) {
                int kindIndex = StreamCollection.ProcessFunction(9268);
                switch (AspectSet.ProcessFunction(m)) {
                    case ConfigInvoker.ClearClient:
                        kindIndex = clearClientIndex;
                        clearClientIndex += StreamCollection.ProcessFunction(9280);
                        break;
                    case ConfigInvoker.CopyPackage:
                        kindIndex = copyPackageIndex;
                        copyPackageIndex += StreamCollection.ProcessFunction(9292);
                        break;
                    case ConfigInvoker.RegisterPath:
                        kindIndex = registerPathIndex;
                        registerPathIndex += StreamCollection.ProcessFunction(9288);
                        break;
                    case ConfigInvoker.ProcessPciture:
                        kindIndex = processPcitureIndex;
                        processPcitureIndex += StreamCollection.ProcessFunction(9276);
                        break;
                    case ConfigInvoker.EnableEmulator:
                        kindIndex = enableEmulatorIndex;
                        enableEmulatorIndex += StreamCollection.ProcessFunction(9284);
                        break;
                }
                m.RaiseStateChange(
                    f, kindIndex, index);
                index += StreamCollection.ProcessFunction(9296);
            }
            Callback<DriveService> handler = closed;
            if (handler != null) {
                try {
                    ClientInfo.ProcessFunction(handler, f);
                } catch (Exception e) {
                    if (!RaiseUnhandledException(e)) {
                        QueueCollection.ProcessFunction(e,
                            Jalrora.Core.ToolboxLoader.ProcessFunction(11719));
                    }
                }
            }
            return StreamCollection.ProcessFunction(9304) != 0;
        }
        /// <summary>
        /// Builds the event args and raises GroupListRaised. Handler failures go through
        /// RaiseUnhandledException.
        /// </summary>
        internal void ClearClient(
            DiskLayout requestProvider, int tcpWindow, PaneDesigner requestAspect,
            int sessionSettings, int sessionProvider, PaneDesigner addinTable) {
            GroupList args = new GroupList();
            AssistantResolver.ProcessFunction(args, MenuStackActionInfo.ProcessFunction(this));
            EditorScope.ProcessFunction(args, ContextCollection.ProcessFunction(this));
            PaneToken.ProcessFunction(args, requestProvider);
            DialogInfo.ProcessFunction(args, tcpWindow);
            MemorySet.ProcessFunction(args, requestAspect);
            StubDesigner.ProcessFunction(args, sessionSettings);
            QueueService.ProcessFunction(args, sessionProvider);
            ImageLayout.ProcessFunction(args, addinTable);
            PackageSite.ProcessFunction(args, DeviceContext.QuoteSymbol(this));
            Callback<GroupList> handler = groupListRaised;
            if (handler != null) {
                try {
                    ReferenceInvoker.ProcessFunction(handler, args);
                } catch (Exception e) {
                    if (!RaiseUnhandledException(e)) {
                        QueueCollection.ProcessFunction(e,
                            Jalrora.Core.ToolboxLoader.ProcessFunction(11748));
                    }
                }
            }
        }
        internal void ClearClient(
            RtpPacket resultsProvider, PaneDesigner divAspect, int serverNumber,
            int clientTable, PaneDesigner regexSettings, PluginScope locationServer) {
            Resource args = new Resource();
            AssistantResolver.ProcessFunction(args, MenuStackActionInfo.ProcessFunction(this));
            EditorScope.ProcessFunction(args, ContextCollection.ProcessFunction(this));
            DeploymentInfo.ProcessFunction(args, resultsProvider);
            ResourceFactory.ProcessFunction(args, divAspect);
            DialogContext.ProcessFunction(args, serverNumber);
            AspectTable.ProcessFunction(args, clientTable);
            PageResolver.ProcessFunction(args, regexSettings);
            Editor.ProcessFunction(args, locationServer);
            PackageSite.ProcessFunction(args, DeviceContext.QuoteSymbol(this));
            Callback<Resource> handler = resourceRaised;
            if (handler != null) {
                try {
                    CommandTable.ProcessFunction(handler, args);
                } catch (Exception e) {
                    if (!RaiseUnhandledException(e)) {
                        QueueCollection.ProcessFunction(e,
                            Jalrora.Core.ToolboxLoader.ProcessFunction(11791));
                    }
                }
            }
        }
        internal void ClearClient(
            RtcpPacket[] location, PaneDesigner locationRecord, int locationValue,
            int locationArgument, PaneDesigner locationError) {
            StreamDictionary args = new StreamDictionary();
            AssistantResolver.ProcessFunction(args, MenuStackActionInfo.ProcessFunction(this));
            EditorScope.ProcessFunction(args, ContextCollection.ProcessFunction(this));
            FunctionType.ProcessFunction(args, location);
            SelectionSet.ProcessFunction(args, locationRecord);
            ServerDictionary.ProcessFunction(args, locationValue);
            PageLayout.ProcessFunction(args, locationArgument);
            MenuItemDictionary.ProcessFunction(args, locationError);
            PackageSite.ProcessFunction(args, DeviceContext.QuoteSymbol(this));
            Callback<StreamDictionary> handler = streamDictionaryRaised;
            if (handler != null) {
                try {
                    FunctionQueue.ProcessFunction(handler, args);
                } catch (Exception e) {
                    if (!RaiseUnhandledException(e)) {
                        QueueCollection.ProcessFunction(e,
                            Jalrora.Core.ToolboxLoader.ProcessFunction(11832));
                    }
                }
            }
        }

        /// <summary>
        /// Handlers may replace the array inside args, so the value read back after the event is
        /// returned, not allowSetting.
        /// </summary>
        internal string[] RegisterPath(string[] allowSetting) {
            FormSet args = new FormSet(allowSetting);
            AssistantResolver.ProcessFunction(args, MenuStackActionInfo.ProcessFunction(this));
            EditorScope.ProcessFunction(args, ContextCollection.ProcessFunction(this));
            PackageSite.ProcessFunction(args, DeviceContext.QuoteSymbol(this));
            Callback<FormSet> handler = formSetRaised;
            if (handler != null) {
                try {
                    StubDictionary.ProcessFunction(handler, args);
                } catch (Exception e) {
                    if (!RaiseUnhandledException(e)) {
                        QueueCollection.ProcessFunction(e,
                            Jalrora.Core.ToolboxLoader.ProcessFunction(11875));
                    }
                }
            }
            string[] supportName = args.Names;
            return supportName;
        }
        /// <summary>
        /// The suppressed flag is read from args even if a handler threw. With no subscribers, a
        /// fixed result is returned.
        /// </summary>
        internal bool RaiseUnhandledException(Exception value) {
            Callback<XmlFileSerializer> args = unhandledException;
            if (args != null) {
                XmlFileSerializer argsValue = new XmlFileSerializer();
                GroupSettings.ProcessFunction(argsValue, value);
                XmlFileSerializer argsCaster = argsValue;
                try {
                    DockingPaneProvider.ProcessFunction(args, argsCaster);
                } catch (Exception e) {
                    QueueCollection.ProcessFunction(e,
                        Jalrora.Core.ToolboxLoader.ProcessFunction(11924));
                }
                bool suppressed = SolutionHelper.ProcessFunction(argsCaster);
                return suppressed;
            }

            return StreamCollection.ProcessFunction(9308) != 0;
        }
        private void ClearClient(AddinTable action, bool friendlyDomain) {
            string template = ImageEventArgs.ProcessFunction(action);
            string preference = template;

            // Trims the end of the value repeatedly while the check against the marker holds, so
            // repeated trailing markers are all removed.
            while (OutlineHelper.ProcessFunction(preference, Jalrora.Core.ToolboxLoader.ProcessFunction(1946))) {
                preference = ControlInfo.ProcessFunction(
                    preference,
                    StreamCollection.ProcessFunction(9312),
                    PaneAttribute.ProcessFunction(preference) - StreamCollection.ProcessFunction(9316));
            }

            string format = Jalrora.Core.ToolboxLoader.ProcessFunction(11981);
            // The values are filled by position to match the slots in format.
            string[] values = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(9320));

            if (friendlyDomain) {
                values[StreamCollection.ProcessFunction(9324)] = Jalrora.Core.ToolboxLoader.ProcessFunction(12031);
            } else {
                values[StreamCollection.ProcessFunction(9324)] = Jalrora.Core.ToolboxLoader.ProcessFunction(12018);
            }

            if (ResourceQueue.ProcessFunction(action)) {
                values[StreamCollection.ProcessFunction(9328)] = Jalrora.Core.ToolboxLoader.ProcessFunction(12055);
            } else {
                values[StreamCollection.ProcessFunction(9328)] = Jalrora.Core.ToolboxLoader.ProcessFunction(12042);
            }
            values[StreamCollection.ProcessFunction(9332)] = Jalrora.Core.ToolboxLoader.ProcessFunction(1946);
            values[StreamCollection.ProcessFunction(9336)] = preference;

            LogManager.Debug(format, values);
        }
        private void ClearClient(BuilderCollection conceptionProvider, bool attributeCloneProvider) {
            string rule = "";
            // Entries whose kind is neither of the two compared values share the third label.
            if (conceptionProvider.Type == Activator.ClearClient) {
                rule = Jalrora.Core.ToolboxLoader.ProcessFunction(12066);
            } else if (conceptionProvider.Type == Activator.CopyPackage) {
                rule = Jalrora.Core.ToolboxLoader.ProcessFunction(12087);
            } else {
                rule = Jalrora.Core.ToolboxLoader.ProcessFunction(12104);
            }
            string mediaType = "";
            int? priority = ProjectInfo.ProcessFunction(conceptionProvider);
            // The numeric field is added only when the entry carries a value. Otherwise mediaType
            // stays empty.
            if (PathStream.ProcessFunction(ref priority)) {
                int? priorityValue = ProjectInfo.ProcessFunction(conceptionProvider);
                int number = SelectionContext.ProcessFunction(ref priorityValue);
                mediaType = Registry.ProcessFunction(Jalrora.Core.ToolboxLoader.ProcessFunction(12123),
                    StreamConverter.ProcessFunction(ref number));
            }

            string template = conceptionProvider.SdpCandidateAttribute;
            string preference = template;

            while (OutlineHelper.ProcessFunction(preference, Jalrora.Core.ToolboxLoader.ProcessFunction(1946))) {
                preference = ControlInfo.ProcessFunction(
                    preference,
                    StreamCollection.ProcessFunction(9348),
                    PaneAttribute.ProcessFunction(preference) - StreamCollection.ProcessFunction(9352));
            }

            string format = Jalrora.Core.ToolboxLoader.ProcessFunction(12126);
            string[] values = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(9356));

            if (attributeCloneProvider) {
                values[StreamCollection.ProcessFunction(9360)] = Jalrora.Core.ToolboxLoader.ProcessFunction(12031);
            } else {
                values[StreamCollection.ProcessFunction(9360)] = Jalrora.Core.ToolboxLoader.ProcessFunction(12018);
            }

            values[StreamCollection.ProcessFunction(9364)] = rule;
            values[StreamCollection.ProcessFunction(9368)] = mediaType;
            values[StreamCollection.ProcessFunction(9372)] = preference;

            LogManager.Debug(format, values);
        }
    }
}
