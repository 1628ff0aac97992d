/*
 * Runs request/response transactions over a UdpSocket, or a VirtualUdpSocket when no UdpSocket is
 * given. Outgoing requests are stored in pendingRequests under a key derived from their message. A
 * background worker started by Start sends them when they are due, resends them with a delay
 * computed from a per-request counter, and expires them. Incoming datagrams enter through the
 * receive loop started by the public parameterless ProcessFunction, are unwrapped when they came
 * through a relay, and are matched against pendingRequests by the same key; they then either
 * complete a request or go to the data and message handlers. Responses and raw data are sent
 * immediately by SendResponse and the public byte[] ProcessFunction, using the same relay
 * wrapping. pendingLock guards the dictionary, signal wakes the worker, and whichever path removes
 * a request's key reports that request.
 */
using System;
using System.Collections.Generic;
namespace Jalrora.Core
{
    internal sealed class StunTransactionBroker : RegistryType
    {
        /// <summary>
        /// Base multiplier for the resend delay computed in the worker loop, in the unit
        /// GetTimestamp returns; each request's delay is this value times a factor derived from its
        /// counter.
        /// </summary>
        private static int initialInterval = StreamCollection.ProcessFunction(26016);

        /// <summary>
        /// Read by the worker loop and SendRequest without taking a lock, which is why it is
        /// volatile; it is changed only inside the signal section in Start and Stop.
        /// </summary>
        private volatile bool isRunning;

        /// <summary>
        /// Identifies the one worker allowed to keep looping; a worker that no longer matches this
        /// reference leaves its loop at its next check.
        /// </summary>
        private volatile WorkerThread activeWorker;

        /// <summary>
        /// Created once in the constructor and attached to the shared receiveArgs, so every receive
        /// reuses the same three delegate instances.
        /// </summary>
        private Callback<AddinEditor> receivedHandler;

        private Callback<AssistantLoader> receiveErrorHandler;

        private Callback<CommandCollection> receiveCompletedHandler;

        /// <summary>
        /// Guarded by receiveLock; once it is set, later calls to the public parameterless
        /// ProcessFunction return without starting a second receive loop.
        /// </summary>
        private bool isReceiving;

        /// <summary>
        /// Built on first use by GenerateFile and reused for every later receive.
        /// </summary>
        private UdpReceiveArgs receiveArgs;

        /// <summary>
        /// Outstanding requests, keyed by the string StubCollection builds from the message's
        /// DialogOptions bytes. Queuing, receive matching, send-failure handling and the worker all
        /// derive the key the same way, so any change to the derivation must be made in every one
        /// of them. The dictionary is read and written only while pendingLock is held.
        /// </summary>
        private Dictionary<string, NetworkCollection> pendingRequests = new Dictionary<string, NetworkCollection>();

        private object pendingLock = new object();

        /// <summary>
        /// Serves both as the object held around isRunning changes and as the worker's wait point;
        /// SendRequest and Stop call WakeAll on it to cut a wait short.
        /// </summary>
        private WaitSignal signal = new WaitSignal();

        private ResourceScope protocol;

        private Callback<NetworkCollection> onSendRequest;

        private Callback<ActivityHelper> onSendResponse;

        private BookmarkSet<byte[], TransportAddress, TransportAddress> onSendData;

        private NodeAttribute<StunMessage, TransportAddress, bool, int> onStunRequest;

        private NodeAttribute<StunMessage, TransportAddress, bool, int> onStunResponse;

        private NodeAttribute<byte[], TransportAddress, bool, int> onData;

        private VirtualUdpSocket virtualSocket;

        /// <summary>
        /// Socket takes precedence: every send and receive path checks Socket first and uses
        /// VirtualSocket only when Socket is null.
        /// </summary>
        private UdpSocket socket;

        /// <summary>
        /// Guards only the check and set of isReceiving.
        /// </summary>
        private object receiveLock = new object();

        /// <summary>
        /// Needs at least one of the two sockets; with both null it throws before anything is
        /// assigned. p is stored without a check.
        /// </summary>
        public StunTransactionBroker(UdpSocket e, VirtualUdpSocket o, ResourceScope p)
        {
            if (e == null)
            {
                if (o == null)
                {
                    string message = ToolboxLoader.ProcessFunction(22586);
                    throw new Exception(message);
                }
            }
            this.Protocol = p;
            this.Socket = e;
            this.VirtualSocket = o;
            // The three overloads are chosen by parameter type: received datagram, receive error
            // and receive completion. The completion overload re-enters ContinueReceiving.
            this.receivedHandler = new Callback<AddinEditor>(this.ProcessFunction);
            this.receiveErrorHandler = new Callback<AssistantLoader>(this.ProcessFunction);
            this.receiveCompletedHandler = new Callback<CommandCollection>(this.ProcessFunction);
        }

        internal ResourceScope Protocol
        {
            get
            {
                return this.protocol;
            }
            private set
            {
                this.protocol = value;
            }
        }

        /// <summary>
        /// The settable callback properties below are the notification points for sends, responses,
        /// raw data and messages that match no pending request; the constructor sets none of them.
        /// </summary>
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

        internal NodeAttribute<StunMessage, TransportAddress, bool, int> OnSTUNRequest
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

        internal NodeAttribute<StunMessage, TransportAddress, bool, int> OnSTUNResponse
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

        internal NodeAttribute<byte[], TransportAddress, bool, int> OnData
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

        public VirtualUdpSocket VirtualSocket
        {
            get
            {
                return this.virtualSocket;
            }
            private set
            {
                this.virtualSocket = value;
            }
        }

        public UdpSocket Socket
        {
            get
            {
                return this.socket;
            }
            private set
            {
                this.socket = value;
            }
        }

        /// <summary>
        /// Reports whether the transport counts as closed. A Socket that reports IsClosed decides
        /// first. Otherwise a VirtualSocket answers through IsStopRequested. When neither applies,
        /// as with an open Socket and no VirtualSocket, the result comes from the constant in the
        /// last return. Send paths check this before they transmit, and the receive loop stops once
        /// it holds.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public bool get_ProcessFunction()
        {
            UdpSocket currentSocket = this.Socket;
            if (currentSocket != null && currentSocket.IsClosed)
            {
                return StreamCollection.ProcessFunction(25768) != 0;
            }
            VirtualUdpSocket currentVirtualSocket = this.VirtualSocket;
            if (currentVirtualSocket != null)
            {
                return currentVirtualSocket.IsStopRequested;
            }
            return StreamCollection.ProcessFunction(25764) != 0;
        }

        /// <summary>
        /// Sets isRunning inside the signal section, so of two concurrent Start calls only one
        /// passes the isRunning check and the other returns early. activeWorker is cleared there,
        /// so an older worker that wakes from a wait stops looping before the new worker is
        /// assigned.
        /// </summary>
        public bool Start()
        {
            WaitSignal locked = default(WaitSignal);
            bool lockTaken = StreamCollection.ProcessFunction(25772) != 0;
            try
            {
                locked = this.signal;
                ToolbarList.ProcessFunction(locked, ref lockTaken);
                if (this.isRunning)
                {
                    return StreamCollection.ProcessFunction(25776) != 0;
                }
                this.isRunning = StreamCollection.ProcessFunction(25780) != 0;
                this.activeWorker = null;
            }
            finally
            {
                if (lockTaken)
                {
                    TemplateStack.ProcessFunction(locked);
                }
            }
            // The worker is started after the lock is released. Its loop body runs only while
            // isRunning stays set and it remains the active worker.
            WorkerThread worker = new WorkerThread(new Callback<WorkerThread>(this.ProcessFunction));
            // Assigned before the thread starts, so the new thread's first loop check finds itself
            // to be the active worker.
            this.activeWorker = worker;
            worker.IsBackground = StreamCollection.ProcessFunction(25784) != 0;
            worker.Start();
            return StreamCollection.ProcessFunction(25788) != 0;
        }

        /// <summary>
        /// Clears isRunning under the signal section and wakes every waiter, so a worker blocked in
        /// an untimed wait re-checks the flag and leaves its loop. Stop leaves pendingRequests
        /// untouched and issues no reports for them.
        /// </summary>
        public bool Stop()
        {
            WaitSignal locked = default(WaitSignal);
            bool lockTaken = StreamCollection.ProcessFunction(25792) != 0;
            try
            {
                locked = this.signal;
                ToolbarList.ProcessFunction(locked, ref lockTaken);
                if (!this.isRunning)
                {
                    return StreamCollection.ProcessFunction(25796) != 0;
                }
                this.isRunning = StreamCollection.ProcessFunction(25800) != 0;
                this.signal.WakeAll();
            }
            finally
            {
                if (lockTaken)
                {
                    TemplateStack.ProcessFunction(locked);
                }
            }
            return StreamCollection.ProcessFunction(25804) != 0;
        }

        /// <summary>
        /// Queues the request for the worker instead of sending it here. Its due time is set to the
        /// current timestamp, so the worker's next pass treats it as due and makes the first
        /// transmission. When the broker is not running the request is never queued: the failure
        /// report and then the final QuoteSymbol report are issued at once.
        /// </summary>
        public void SendRequest(NetworkCollection e)
        {
            if (e == null)
            {
                throw DirectoryInfo.ProcessFunction(ToolboxLoader.ProcessFunction(21693));
            }
            if (!this.isRunning)
            {
                this.ProcessFunction(e, DirectoryInfo.ProcessFunction(ToolboxLoader.ProcessFunction(57191)));
                this.QuoteSymbol(e);
                return;
            }
            // Same key derivation the receive handler applies to incoming messages, so a response
            // finds this entry.
            string key = StubCollection.ProcessFunction(DialogOptions.ProcessFunction(FormHelper.ProcessFunction(e)));
            // The due time is set to now; the worker compares this value with its own timestamp to
            // pick the requests it sends.
            AspectSettingsConditionAttribute.ProcessFunction(e, this.GetTimestamp());
            bool pendingLockTaken = StreamCollection.ProcessFunction(25808) != 0;
            object pendingLocked = default(object);
            try
            {
                pendingLocked = this.pendingLock;
                ToolbarList.ProcessFunction(pendingLocked, ref pendingLockTaken);
                // Added while pendingLock is held, so the worker's key snapshot and the receive
                // handler's lookup see either the whole entry or none of it.
                AddinDictionary.ProcessFunction(this.pendingRequests, key, e);
            }
            finally
            {
                if (pendingLockTaken)
                {
                    TemplateStack.ProcessFunction(pendingLocked);
                }
            }
            bool signalLockTaken = StreamCollection.ProcessFunction(25812) != 0;
            WaitSignal signalLocked = default(WaitSignal);
            try
            {
                signalLocked = this.signal;
                ToolbarList.ProcessFunction(signalLocked, ref signalLockTaken);
                // Wakes the worker even from its untimed idle wait, so a new request does not sit
                // until some other event arrives.
                this.signal.WakeAll();
            }
            finally
            {
                if (signalLockTaken)
                {
                    TemplateStack.ProcessFunction(signalLocked);
                }
            }
        }

        /// <summary>
        /// Makes one transmission attempt for a pending request and reports the outcome through the
        /// return value and error instead of throwing. NotifySending runs first and can veto the
        /// send; then error is null and the return is the same as after a send. The bytes come from
        /// serializing the request's message, and when the request has a relay the relay overload
        /// wraps them and redirects them. The asynchronous outcome arrives in the GroupManager and
        /// ViewStream overloads.
        /// </summary>
        private bool ProcessFunction(NetworkCollection request, out Exception error)
        {
            try
            {
                if (this.NotifySending(request))
                {
                    // A closed transport is reported as an error without touching the socket.
                    if (this.get_ProcessFunction())
                    {
                        error = DirectoryInfo.ProcessFunction(ToolboxLoader.ProcessFunction(21756));
                        return StreamCollection.ProcessFunction(25816) != 0;
                    }
                    byte[] data = FormHelper.ProcessFunction(request).QuoteSymbol();
                    TransportAddress target = ActivityResolver.ProcessFunction(request);
                    // data and target are replaced by the wrapped bytes and the relay address when
                    // the request carries a relay; otherwise they come back unchanged.
                    this.ProcessFunction(data, target, PluginSite.ProcessFunction(request), out data, out target);
                    // Both branches build identical send arguments that carry the request itself,
                    // so the callbacks can recover it; they differ only in which socket sends.
                    if (this.Socket != null)
                    {
                        TextFileSerializer sendArgs = new TextFileSerializer(data, Addin.ProcessFunction(target), ToolboxType.ProcessFunction(target), request);
                        AssistantFactoryConditionAttribute.ProcessFunction(sendArgs, new Callback<GroupManager>(this.ProcessFunction));
                        EmulatorFactoryConditionAttribute.ProcessFunction(sendArgs, new Callback<ViewStream>(this.ProcessFunction));
                        this.Socket.ProcessFunction(sendArgs);
                    }
                    else
                    {
                        TextFileSerializer sendArgs = new TextFileSerializer(data, Addin.ProcessFunction(target), ToolboxType.ProcessFunction(target), request);
                        AssistantFactoryConditionAttribute.ProcessFunction(sendArgs, new Callback<GroupManager>(this.ProcessFunction));
                        EmulatorFactoryConditionAttribute.ProcessFunction(sendArgs, new Callback<ViewStream>(this.ProcessFunction));
                        this.VirtualSocket.ProcessFunction(sendArgs);
                    }
                }
                error = null;
                return StreamCollection.ProcessFunction(25820) != 0;
            }
            catch (Exception ex)
            {
                // Any exception from the handler, the serializer or the socket comes back through
                // error, so the worker can remove and report the request.
                error = ex;
                return StreamCollection.ProcessFunction(25824) != 0;
            }
        }

        /// <summary>
        /// Worker loop. Each pass holds pendingLock while it snapshots the keys, removes requests
        /// past their limit into expired, and moves due requests into retransmit after advancing
        /// their counter and due time; it also tracks the earliest due time in nextDue. Reports and
        /// sends happen after the lock is released, so callbacks and socket calls in this method
        /// run without pendingLock held. The pass ends with a wait on signal, timed by nextDue or
        /// without a timeout.
        /// </summary>
        private void ProcessFunction(WorkerThread worker)
        {
            // Allocated once per worker and reused on every pass.
            List<NetworkCollection> retransmit = ToolboxCollectionConditionAttribute.ProcessFunction();
            List<NetworkCollection> expired = ToolboxCollectionConditionAttribute.ProcessFunction();
            // Checked once per pass: Stop clears isRunning and a later Start replaces
            // activeWorker, and either ends this loop after the current pass.
            while (this.isRunning && this.activeWorker == worker)
            {
                worker.HideForm();
                long now = this.GetTimestamp();
                // Updated during the scan to the smallest due time found; after the scan,
                // comparing it with a constant decides between a timed and an untimed wait.
                long nextDue = StreamCollection.ProcessFunction(25828);
                ProcessManagerConditionAttribute.ProcessFunction(retransmit);
                ProcessManagerConditionAttribute.ProcessFunction(expired);
                bool pendingLockTaken = StreamCollection.ProcessFunction(25832) != 0;
                object pendingLocked = default(object);
                try
                {
                    pendingLocked = this.pendingLock;
                    ToolbarList.ProcessFunction(pendingLocked, ref pendingLockTaken);
                    // Keys are copied to a list first because entries are removed inside the loop,
                    // and a Dictionary cannot be modified while its key collection is being
                    // enumerated.
                    List<string> keys = BookmarkInfo.ProcessFunction();
                    Dictionary<string, NetworkCollection>.KeyCollection.Enumerator keyEnumerator = PackageTableConditionAttribute.ProcessFunction(QueueEventArgsConditionAttribute.ProcessFunction(this.pendingRequests));
                    try
                    {
                        while (XmlFileCollectionConditionAttribute.ProcessFunction(ref keyEnumerator))
                        {
                            AssemblySite.ProcessFunction(keys, StreamTypeConditionAttribute.ProcessFunction(ref keyEnumerator));
                        }
                    }
                    finally
                    {
                        keyEnumerator.Dispose();
                    }
                    for (int index = StreamCollection.ProcessFunction(25836); index < PcitureEventArgs.ProcessFunction(keys); index += StreamCollection.ProcessFunction(25868))
                    {
                        string key = SolutionList.ProcessFunction(keys, index);
                        NetworkCollection request = ConditionLoaderConditionAttribute.ProcessFunction(this.pendingRequests, key);
                        // A request expires when the counter read by WindowList exceeds the limit
                        // read by PartitionProvider and that limit is above the constant; a limit
                        // at or below the constant never expires it here. Example: a counter of 7
                        // against a limit of 6 removes the request and queues it for the expiry
                        // report, provided 6 is above the constant.
                        if (WindowList.ProcessFunction(request) > PartitionProvider.ProcessFunction(request) && PartitionProvider.ProcessFunction(request) > StreamCollection.ProcessFunction(25840))
                        {
                            FileScope.ProcessFunction(this.pendingRequests, key);
                            FunctionDictionaryConditionAttribute.ProcessFunction(expired, request);
                            continue;
                        }
                        // Due when its due time is at or before this pass's timestamp; a request
                        // queued by SendRequest meets this on the first pass after it was queued.
                        if (DockingPaneSerializerConditionAttribute.ProcessFunction(request) <= now)
                        {
                            FunctionDictionaryConditionAttribute.ProcessFunction(retransmit, request);
                            int attempts = WindowList.ProcessFunction(request);
                            // The counter is written back before the exponent is read through
                            // WindowList on the next line.
                            ViewEventArgs.ProcessFunction(request, attempts + StreamCollection.ProcessFunction(25844));
                            int exponent = AspectResolver.QuoteSymbol(WindowList.ProcessFunction(request), StreamCollection.ProcessFunction(25848));
                            // The delay is initialInterval times the integer part of the value
                            // AspectResolver.QuoteDockingPane gives for the StreamCollection.bgm
                            // base and the exponent; the exponent is the counter combined with a
                            // constant by AspectResolver.QuoteSymbol. Example: if that value is
                            // 4.0 and initialInterval is 500, the request becomes due again at now
                            // + 2000.
                            int delay = initialInterval * (int)AspectResolver.QuoteDockingPane(StreamCollection.bgm(25852), (double)exponent);
                            AspectSettingsConditionAttribute.ProcessFunction(request, now + delay);
                            // Keeps nextDue at the earliest due time: a request due no earlier
                            // than the current nextDue is skipped, otherwise it replaces nextDue.
                            if (nextDue != StreamCollection.ProcessFunction(25860) && DockingPaneSerializerConditionAttribute.ProcessFunction(request) >= nextDue)
                            {
                                continue;
                            }
                            nextDue = DockingPaneSerializerConditionAttribute.ProcessFunction(request);
                        }
                        else
                        {
                            // Same earliest-due-time tracking for requests that are not yet due.
                            if (nextDue != StreamCollection.ProcessFunction(25864) && DockingPaneSerializerConditionAttribute.ProcessFunction(request) >= nextDue)
                            {
                                continue;
                            }
                            nextDue = DockingPaneSerializerConditionAttribute.ProcessFunction(request);
                        }
                    }
                }
                finally
                {
                    if (pendingLockTaken)
                    {
                        TemplateStack.ProcessFunction(pendingLocked);
                    }
                }
                // Expired requests were already removed under the lock, so they are reported
                // without another removal check: first the failure report, then the final
                // QuoteSymbol report.
                List<NetworkCollection>.Enumerator expiredEnumerator = BuilderTypeConditionAttribute.ProcessFunction(expired);
                try
                {
                    while (PartitionTokenConditionAttribute.ProcessFunction(ref expiredEnumerator))
                    {
                        NetworkCollection request = PathTypeConditionAttribute.ProcessFunction(ref expiredEnumerator);
                        this.ProcessFunction(request, DirectoryInfo.ProcessFunction(ToolboxLoader.ProcessFunction(57246)));
                        this.QuoteSymbol(request);
                    }
                }
                finally
                {
                    expiredEnumerator.Dispose();
                }
                // Each due request is sent now. A failed attempt removes the request and reports
                // the error only if this removal succeeds, because since the scan the receive
                // handler or the send-failure callback may have removed and reported the same
                // request.
                List<NetworkCollection>.Enumerator retransmitEnumerator = BuilderTypeConditionAttribute.ProcessFunction(retransmit);
                try
                {
                    while (PartitionTokenConditionAttribute.ProcessFunction(ref retransmitEnumerator))
                    {
                        NetworkCollection request = PathTypeConditionAttribute.ProcessFunction(ref retransmitEnumerator);
                        Exception error = AspectInvokerActionInfo.lastName;
                        if (!this.ProcessFunction(request, out error))
                        {
                            string key = StubCollection.ProcessFunction(DialogOptions.ProcessFunction(FormHelper.ProcessFunction(request)));
                            bool removed;
                            bool lockTaken = StreamCollection.ProcessFunction(25876) != 0;
                            object locked = default(object);
                            try
                            {
                                locked = this.pendingLock;
                                ToolbarList.ProcessFunction(locked, ref lockTaken);
                                removed = FileScope.ProcessFunction(this.pendingRequests, key);
                            }
                            finally
                            {
                                if (lockTaken)
                                {
                                    TemplateStack.ProcessFunction(locked);
                                }
                            }
                            if (removed)
                            {
                                this.ProcessFunction(request, error);
                                this.QuoteSymbol(request);
                            }
                        }
                    }
                }
                finally
                {
                    retransmitEnumerator.Dispose();
                }
                // Before an untimed wait the worker checks again, inside the signal section, that
                // it is still running, still active and has nothing pending; SendRequest and Stop
                // enter the same section before they call WakeAll.
                if (nextDue < StreamCollection.ProcessFunction(25880))
                {
                    bool idleLockTaken = StreamCollection.ProcessFunction(25884) != 0;
                    WaitSignal idleLocked = default(WaitSignal);
                    try
                    {
                        idleLocked = this.signal;
                        ToolbarList.ProcessFunction(idleLocked, ref idleLockTaken);
                        if (this.isRunning && this.activeWorker == worker && this.HasNoPending())
                        {
                            this.signal.Wait();
                        }
                    }
                    finally
                    {
                        if (idleLockTaken)
                        {
                            TemplateStack.ProcessFunction(idleLocked);
                        }
                    }
                }
                else
                {
                    // Otherwise the wait is the time until the earliest due request, raised to the
                    // constant floor when it is smaller, then cast to int for the timed wait.
                    // Example: nextDue 1500 and now 1200 give a wait of 300 when the floor is
                    // lower than that.
                    long wait = nextDue - now;
                    if (wait < StreamCollection.ProcessFunction(25888))
                    {
                        wait = StreamCollection.ProcessFunction(25892);
                    }
                    bool waitLockTaken = StreamCollection.ProcessFunction(25896) != 0;
                    WaitSignal waitLocked = default(WaitSignal);
                    try
                    {
                        waitLocked = this.signal;
                        ToolbarList.ProcessFunction(waitLocked, ref waitLockTaken);
                        this.signal.Wait((int)wait);
                    }
                    finally
                    {
                        if (waitLockTaken)
                        {
                            TemplateStack.ProcessFunction(waitLocked);
                        }
                    }
                }
                worker.GenerateFile();
            }
        }

        /// <summary>
        /// Send-success callback for a request. It recovers the request from the send arguments and
        /// passes it to the Callback&lt;NetworkCollection&gt; handler read from this broker, which
        /// has the type of OnSendRequest. The request stays in pendingRequests until a response
        /// arrives or it expires.
        /// </summary>
        private void ProcessFunction(GroupManager e)
        {
            NetworkCollection request = SolutionManagerActionInfo.ProcessFunction(WindowTableConditionAttribute.ProcessFunction(e));
            Callback<NetworkCollection> handler = PcitureSetConditionAttribute.ProcessFunction(this);
            ConfigLayout.ProcessFunction(handler, request);
        }

        /// <summary>
        /// Send-failure callback for a request. It takes the error from the arguments, replaces it
        /// with the closed-transport error when get_ProcessFunction reports closed, and removes the
        /// request. Only when this call removed the key does it wrap the error in a message and
        /// issue the failure and final reports, so a request already answered, expired or reported
        /// by the worker is not reported again.
        /// </summary>
        private void ProcessFunction(ViewStream e)
        {
            NetworkCollection request = SolutionManagerActionInfo.ProcessFunction(WindowTableConditionAttribute.ProcessFunction(e));
            Exception error = EditorListConditionAttribute.ProcessFunction(e);
            if (this.get_ProcessFunction())
            {
                error = DirectoryInfo.ProcessFunction(ToolboxLoader.ProcessFunction(21756));
            }
            string key = StubCollection.ProcessFunction(DialogOptions.ProcessFunction(FormHelper.ProcessFunction(request)));
            bool removed;
            bool lockTaken = StreamCollection.ProcessFunction(25904) != 0;
            object locked = default(object);
            try
            {
                locked = this.pendingLock;
                ToolbarList.ProcessFunction(locked, ref lockTaken);
                removed = FileScope.ProcessFunction(this.pendingRequests, key);
            }
            finally
            {
                if (lockTaken)
                {
                    TemplateStack.ProcessFunction(locked);
                }
            }
            if (removed)
            {
                string message = DatabaseLayout.ProcessFunction(ToolboxLoader.ProcessFunction(21785), LineService.ProcessFunction(error));
                this.ProcessFunction(request, PluginProvider.ProcessFunction(message, error));
                this.QuoteSymbol(request);
            }
        }

        /// <summary>
        /// Sends a response at once, with no queuing or retries. On a closed transport or any
        /// thrown exception, the failure report and then HideForm run. The outcome of the
        /// asynchronous send goes to the QuoteSymbol overloads for GroupManager and ViewStream.
        /// </summary>
        public void SendResponse(ActivityHelper e)
        {
            if (e == null)
            {
                throw DirectoryInfo.ProcessFunction(ToolboxLoader.ProcessFunction(21840));
            }
            try
            {
                if (this.get_ProcessFunction())
                {
                    Exception closed = DirectoryInfo.ProcessFunction(ToolboxLoader.ProcessFunction(21756));
                    string message = DatabaseLayout.ProcessFunction(ToolboxLoader.ProcessFunction(21905), LineService.ProcessFunction(closed));
                    this.ProcessFunction(e, PluginProvider.ProcessFunction(message, closed));
                    this.HideForm(e);
                }
                else
                {
                    byte[] data = ReferenceScope.ProcessFunction(e).QuoteSymbol();
                    TransportAddress target = PartitionInfo.ProcessFunction(e);
                    // Relay wrapping applies to responses the same way as to requests.
                    this.ProcessFunction(data, target, ContextContext.ProcessFunction(e), out data, out target);
                    if (this.Socket != null)
                    {
                        TextFileSerializer sendArgs = new TextFileSerializer(data, Addin.ProcessFunction(target), ToolboxType.ProcessFunction(target), e);
                        AssistantFactoryConditionAttribute.ProcessFunction(sendArgs, new Callback<GroupManager>(this.QuoteSymbol));
                        EmulatorFactoryConditionAttribute.ProcessFunction(sendArgs, new Callback<ViewStream>(this.QuoteSymbol));
                        this.Socket.ProcessFunction(sendArgs);
                    }
                    else
                    {
                        TextFileSerializer sendArgs = new TextFileSerializer(data, Addin.ProcessFunction(target), ToolboxType.ProcessFunction(target), e);
                        AssistantFactoryConditionAttribute.ProcessFunction(sendArgs, new Callback<GroupManager>(this.QuoteSymbol));
                        EmulatorFactoryConditionAttribute.ProcessFunction(sendArgs, new Callback<ViewStream>(this.QuoteSymbol));
                        this.VirtualSocket.ProcessFunction(sendArgs);
                    }
                }
            }
            catch (Exception ex)
            {
                string message = DatabaseLayout.ProcessFunction(ToolboxLoader.ProcessFunction(21905), LineService.ProcessFunction(ex));
                this.ProcessFunction(e, PluginProvider.ProcessFunction(message, ex));
                this.HideForm(e);
            }
        }

        /// <summary>
        /// Send-success callback for a response. It calls the Callback&lt;ActivityHelper&gt;
        /// handler read from this broker, which has the type of OnSendResponse, then the response's
        /// success report, then its final HideForm report.
        /// </summary>
        private void QuoteSymbol(GroupManager e)
        {
            ActivityHelper response = ContextHelperActionInfo.ProcessFunction(WindowTableConditionAttribute.ProcessFunction(e));
            Callback<ActivityHelper> handler = LineManagerConditionAttribute.ProcessFunction(this);
            StoreService.ProcessFunction(handler, response);
            this.QuoteSymbol(response);
            this.HideForm(response);
        }

        /// <summary>
        /// Send-failure callback for a response. The closed-transport error replaces the socket's
        /// error, and HideForm still follows the failure report, so HideForm runs on both outcomes.
        /// </summary>
        private void QuoteSymbol(ViewStream e)
        {
            ActivityHelper response = ContextHelperActionInfo.ProcessFunction(WindowTableConditionAttribute.ProcessFunction(e));
            Exception error = EditorListConditionAttribute.ProcessFunction(e);
            if (this.get_ProcessFunction())
            {
                error = DirectoryInfo.ProcessFunction(ToolboxLoader.ProcessFunction(21756));
            }
            string message = DatabaseLayout.ProcessFunction(ToolboxLoader.ProcessFunction(21962), LineService.ProcessFunction(error));
            this.ProcessFunction(response, PluginProvider.ProcessFunction(message, error));
            this.HideForm(response);
        }

        /// <summary>
        /// Wraps outgoing bytes for relaying when relay is non-null. A CommandDesigner message
        /// carries the real destination's address and port, a value taken from that message, and
        /// the original bytes; it is serialized and addressed to the relay. With no relay, data and
        /// target pass through unchanged. Requests, responses and raw sends all use this.
        /// </summary>
        private void ProcessFunction(byte[] data, TransportAddress target, TransportAddress relay, out byte[] outData, out TransportAddress outTarget)
        {
            if (relay != null)
            {
                CommandDesigner indication = new CommandDesigner();
                string address = Addin.ProcessFunction(target);
                int port = ToolboxType.ProcessFunction(target);
                indication.ProcessFunction(new Form(address, port, DialogOptions.ProcessFunction(indication)));
                indication.ProcessFunction(new ViewDictionary(data));
                outData = indication.QuoteSymbol();
                outTarget = relay;
            }
            else
            {
                outData = data;
                outTarget = target;
            }
        }

        /// <summary>
        /// Reverses relay wrapping for incoming bytes. If the parsed message has the part
        /// ImageOptionsActionInfo looks for, the inner payload and peer address replace data and
        /// source, relayed is set from a constant, and the payload is parsed again. Parse failures
        /// are swallowed and the caller gets the original data and source. The returned message is
        /// then the initial value if the first parse threw, or the outer message if the inner parse
        /// threw.
        /// </summary>
        private StunMessage ProcessFunction(byte[] data, TransportAddress source, out byte[] outData, out TransportAddress outSource, out bool relayed)
        {
            StunMessage message = NetworkSetActionInfo.lastName;
            try
            {
                message = StunMessage.ProcessFunction(data);
                if (ImageOptionsActionInfo.ProcessFunction(message) != null)
                {
                    ViewDictionary payload = message.bol();
                    Form peer = message.bor();
                    outData = ResourceTable.ProcessFunction(payload);
                    outSource = new TransportAddress(DialogToken.ProcessFunction(peer), TemplateDesigner.ProcessFunction(peer));
                    relayed = StreamCollection.ProcessFunction(25908) != 0;
                    message = StunMessage.ProcessFunction(outData);
                    return message;
                }
            }
            catch
            {
            }
            outData = data;
            outSource = source;
            relayed = StreamCollection.ProcessFunction(25912) != 0;
            return message;
        }

        /// <summary>
        /// Starts the receive loop only once: isReceiving is checked and set under receiveLock so
        /// concurrent callers cannot start two loops. The loop then runs on the calling thread
        /// after the lock is released.
        /// </summary>
        public void ProcessFunction()
        {
            object locked = default(object);
            bool lockTaken = StreamCollection.ProcessFunction(25916) != 0;
            try
            {
                locked = this.receiveLock;
                ToolbarList.ProcessFunction(locked, ref lockTaken);
                if (this.isReceiving)
                {
                    return;
                }
                this.isReceiving = StreamCollection.ProcessFunction(25920) != 0;
            }
            finally
            {
                if (lockTaken)
                {
                    TemplateStack.ProcessFunction(locked);
                }
            }
            this.ContinueReceiving();
        }

        /// <summary>
        /// Receives repeatedly until the transport reports closed or GenerateFile returns false.
        /// ProcessFunction(CommandCollection), the receive-completion handler, calls this method
        /// again, so the loop can resume after a later completion. When the loop ends on a closed
        /// transport, pendingRequests is passed to DatabaseTableConditionAttribute under
        /// pendingLock, and no per-request reports are issued.
        /// </summary>
        private void ContinueReceiving()
        {
            while (!this.get_ProcessFunction())
            {
                if (!this.GenerateFile())
                {
                    break;
                }
            }
            if (this.get_ProcessFunction())
            {
                bool lockTaken = StreamCollection.ProcessFunction(25924) != 0;
                object locked = default(object);
                try
                {
                    locked = this.pendingLock;
                    ToolbarList.ProcessFunction(locked, ref lockTaken);
                    DatabaseTableConditionAttribute.ProcessFunction(this.pendingRequests);
                }
                finally
                {
                    if (lockTaken)
                    {
                        TemplateStack.ProcessFunction(locked);
                    }
                }
            }
        }

        /// <summary>
        /// Performs one receive step. The shared receiveArgs is built on first use with the three
        /// handlers. With a Socket the call can finish at once; then the received or error handler
        /// runs inline, and the result tells ContinueReceiving whether to keep looping. With only a
        /// VirtualSocket the args are handed over. Any exception is logged at debug level when
        /// LogManager allows it, the socket's parameterless ProcessFunction is called, and a
        /// constant is returned.
        /// </summary>
        private bool GenerateFile()
        {
            try
            {
                if (this.receiveArgs == null)
                {
                    UdpReceiveArgs args = new UdpReceiveArgs(PackageListConditionAttribute.lastName);
                    StreamProviderConditionAttribute.ProcessFunction(args, this.receivedHandler);
                    AssemblyTypeConditionAttribute.ProcessFunction(args, this.receiveErrorHandler);
                    FunctionEventArgsConditionAttribute.ProcessFunction(args, this.receiveCompletedHandler);
                    this.receiveArgs = args;
                }
                AddinEditor received = LineTreeActionInfo.lastName;
                AssistantLoader failure = MethodAttributeActionInfo.lastName;
                CommandCollection completion = ToolbarManagerActionInfo.lastName;
                if (this.Socket != null)
                {
                    if (this.Socket.ProcessFunction(this.receiveArgs, out received, out failure, out completion))
                    {
                        // A received datagram takes priority; failure goes to the error handler
                        // only when nothing was received.
                        if (received != null)
                        {
                            IconDesigner.ProcessFunction(this.receivedHandler, received);
                        }
                        else
                        {
                            MenuItemResolver.ProcessFunction(this.receiveErrorHandler, failure);
                        }
                        return StreamCollection.ProcessFunction(25928) != 0;
                    }
                    return StreamCollection.ProcessFunction(25932) != 0;
                }
                this.VirtualSocket.ProcessFunction(this.receiveArgs);
                return StreamCollection.ProcessFunction(25936) != 0;
            }
            catch (Exception ex)
            {
                if (LogManager.get_ProcessFunction())
                {
                    LogManager.Debug(DatabaseLayout.ProcessFunction(ToolboxLoader.ProcessFunction(22033), LineService.ProcessFunction(ex)));
                }
                if (this.Socket != null)
                {
                    this.Socket.ProcessFunction();
                }
                else
                {
                    this.VirtualSocket.ProcessFunction();
                }
                return StreamCollection.ProcessFunction(25940) != 0;
            }
        }

        /// <summary>
        /// Handles one received datagram. After relay unwrapping, bytes that are not a message go
        /// to the data handler. A message is matched against pendingRequests by the queuing key,
        /// with lookup and removal done together under pendingLock, so at most one of the receive
        /// handler, the worker and the send-failure callback takes a given request.
        /// </summary>
        private void ProcessFunction(AddinEditor e)
        {
            byte[] data = ToolboxInvokerConditionAttribute.ProcessFunction(e);
            TransportAddress source = new TransportAddress(ContextAttributeConditionAttribute.ProcessFunction(e), EditorContextConditionAttribute.ProcessFunction(e));
            bool relayed;
            StunMessage message = this.ProcessFunction(data, source, out data, out source, out relayed);
            if (message == null)
            {
                NodeAttribute<byte[], TransportAddress, bool, int> dataHandler = MenuItemTokenConditionAttribute.ProcessFunction(this);
                PathInvokerConditionAttribute.ProcessFunction(dataHandler, data, source, relayed, EditorTreeConditionAttribute.ProcessFunction(e));
                return;
            }
            string key = StubCollection.ProcessFunction(DialogOptions.ProcessFunction(message));
            NetworkCollection request = BuilderStreamActionInfo.lastName;
            bool lockTaken = StreamCollection.ProcessFunction(25948) != 0;
            object locked = default(object);
            try
            {
                locked = this.pendingLock;
                ToolbarList.ProcessFunction(locked, ref lockTaken);
                // ConfigDesigner.ProcessFunction reports whether the key was found and fills
                // request; the entry is removed only on a hit, and request is reset on a miss.
                if (!ConfigDesigner.ProcessFunction(this.pendingRequests, key, ref request))
                {
                    request = BuilderStreamActionInfo.lastName;
                }
                else
                {
                    FileScope.ProcessFunction(this.pendingRequests, key);
                }
            }
            finally
            {
                if (lockTaken)
                {
                    TemplateStack.ProcessFunction(locked);
                }
            }
            // An unmatched message for which OutlineDesignerActionInfo gives null is dropped; the
            // others go to the handler read by ProcessTypeConditionAttribute.
            if (request == null)
            {
                if (OutlineDesignerActionInfo.ProcessFunction(message) == null)
                {
                    return;
                }
                NodeAttribute<StunMessage, TransportAddress, bool, int> requestHandler = ProcessTypeConditionAttribute.ProcessFunction(this);
                VectorListConditionAttribute.ProcessFunction(requestHandler, message, source, relayed, EditorTreeConditionAttribute.ProcessFunction(e));
                return;
            }
            // A matched message may also go to the handler read by
            // DockingPaneLoaderConditionAttribute before the request is completed.
            if (ReferenceEventArgsActionInfo.ProcessFunction(message) != null)
            {
                NodeAttribute<StunMessage, TransportAddress, bool, int> responseHandler = DockingPaneLoaderConditionAttribute.ProcessFunction(this);
                VectorListConditionAttribute.ProcessFunction(responseHandler, message, source, relayed, EditorTreeConditionAttribute.ProcessFunction(e));
            }
            // Completion checks the message against the request and issues either the failure or
            // the success report; the final QuoteSymbol report follows in both cases.
            this.ProcessFunction(request, message, source, relayed, EditorTreeConditionAttribute.ProcessFunction(e));
            this.QuoteSymbol(request);
        }

        /// <summary>
        /// Receive errors delivered here cause no action.
        /// </summary>
        private void ProcessFunction(AssistantLoader e)
        {
        }

        /// <summary>
        /// Called by the worker while it is inside the signal section, so the signal section
        /// encloses pendingLock here. This is the only place the two are nested, and keeping that
        /// order rules out a lock-order deadlock.
        /// </summary>
        private bool HasNoPending()
        {
            lock (this.pendingLock)
            {
                return this.pendingRequests.Count == 0;
            }
        }

        /// <summary>
        /// Receive-completion handler; it resumes the receive loop.
        /// </summary>
        private void ProcessFunction(CommandCollection e)
        {
            this.ContinueReceiving();
        }

        /// <summary>
        /// Checks a matched response against its request and returns the error to report, or null
        /// on success. If the request's message has the OutlineDesignerActionInfo part, the
        /// response must have the ReferenceEventArgsActionInfo part. Then bytes are compared over
        /// the count FileAttributeConditionAttribute gives, and any difference is an error.
        /// Finally, when EditorStream gives the constant, the error-code attribute decides: absent
        /// gives ProjectInvoker, a code VectorLayout knows gives its exception, and any other code
        /// gives NodeTable.
        /// </summary>
        private Exception ProcessFunction(NetworkCollection request, StunMessage response, TransportAddress source)
        {
            if (OutlineDesignerActionInfo.ProcessFunction(FormHelper.ProcessFunction(request)) != null && ReferenceEventArgsActionInfo.ProcessFunction(response) == null)
            {
                return new TreeNodeHelper(ToolboxLoader.ProcessFunction(22098));
            }
            for (int index = StreamCollection.ProcessFunction(25952); index < (int)FileAttributeConditionAttribute.ProcessFunction(DialogOptions.ProcessFunction(FormHelper.ProcessFunction(request))); index += StreamCollection.ProcessFunction(25956))
            {
                byte requestByte = DialogOptions.ProcessFunction(FormHelper.ProcessFunction(request))[index];
                if (requestByte != DialogOptions.ProcessFunction(response)[index])
                {
                    return new VectorService(ToolboxLoader.ProcessFunction(22149));
                }
            }
            if ((int)EditorStream.ProcessFunction(response) == StreamCollection.ProcessFunction(25960))
            {
                XmlFileDictionary errorCode = response.bnv();
                if (errorCode == null)
                {
                    return new ProjectInvoker(ToolboxLoader.ProcessFunction(22274));
                }
                VectorLayout knownError = VectorLayout.ProcessFunction(errorCode.get_QuoteSymbol(), response);
                if (knownError != null)
                {
                    return knownError;
                }
                string prefix = ToolboxLoader.ProcessFunction(22387);
                int code = errorCode.get_QuoteSymbol();
                string message = DatabaseLayout.ProcessFunction(prefix, StreamConverter.ProcessFunction(ref code));
                return new NodeTable(message, errorCode.get_QuoteSymbol());
            }
            return null;
        }

        /// <summary>
        /// Sends raw bytes synchronously and returns the count the socket reports; e and o are
        /// required and p is an optional relay. A closed transport returns a constant without
        /// sending. Afterwards the send-data handler gets the bytes and address actually sent,
        /// which after relay wrapping are the wrapped bytes and the relay, plus p. On an exception
        /// the error is logged, the socket's parameterless ProcessFunction is called, and a
        /// constant is returned.
        /// </summary>
        public int ProcessFunction(byte[] e, TransportAddress o, TransportAddress p)
        {
            if (e == null)
            {
                throw DirectoryInfo.ProcessFunction(ToolboxLoader.ProcessFunction(244));
            }
            if (o == null)
            {
                throw DirectoryInfo.ProcessFunction(ToolboxLoader.ProcessFunction(22488));
            }
            if (this.get_ProcessFunction())
            {
                return StreamCollection.ProcessFunction(25964);
            }
            try
            {
                this.ProcessFunction(e, o, p, out e, out o);
                int sent;
                if (this.Socket != null)
                {
                    sent = this.Socket.ProcessFunction(e, Addin.ProcessFunction(o), ToolboxType.ProcessFunction(o));
                }
                else
                {
                    sent = this.VirtualSocket.ProcessFunction(e, Addin.ProcessFunction(o), ToolboxType.ProcessFunction(o));
                }
                BookmarkSet<byte[], TransportAddress, TransportAddress> sendDataHandler = MenuTableConditionAttribute.ProcessFunction(this);
                ToolboxList.ProcessFunction(sendDataHandler, e, o, p);
                return sent;
            }
            catch (Exception ex)
            {
                if (LogManager.get_ProcessFunction())
                {
                    LogManager.Debug(ToolboxLoader.ProcessFunction(22535), ex);
                }
                if (this.Socket != null)
                {
                    this.Socket.ProcessFunction();
                }
                else
                {
                    this.VirtualSocket.ProcessFunction();
                }
                return StreamCollection.ProcessFunction(25972);
            }
        }

        /// <summary>
        /// Lets the request's own send callback allow or veto a transmission. The arguments carry
        /// the broker, message, target, counter, relay and DeviceContext value, plus a flag set
        /// from a constant. The result compares that flag as it stands after the handler ran, so
        /// the handler decides by changing it. Without a handler the result is a constant.
        /// </summary>
        private bool NotifySending(NetworkCollection request)
        {
            if (MethodScope.ProcessFunction(request) != null)
            {
                FormService args = new FormService();
                MemoryProvider.ProcessFunction(args, this);
                MethodType.ProcessFunction(args, FormHelper.ProcessFunction(request));
                ComponentConverter.ProcessFunction(args, ActivityResolver.ProcessFunction(request));
                PathResolver.ProcessFunction(args, WindowList.ProcessFunction(request));
                NodeInfo.ProcessFunction(args, PluginSite.ProcessFunction(request));
                PackageSite.ProcessFunction(args, DeviceContext.ProcessFunction(request));
                ResourceStream.ProcessFunction(args, StreamCollection.ProcessFunction(25976) != 0);
                Callback<FormService> handler = MethodScope.ProcessFunction(request);
                DeviceStream.ProcessFunction(handler, args);
                return (AspectEventArgs.ProcessFunction(args) ? 1 : 0) == StreamCollection.ProcessFunction(25980);
            }
            return StreamCollection.ProcessFunction(25984) != 0;
        }

        /// <summary>
        /// Failure report for a request, sent through the request's own callback when one is set.
        /// It removes nothing: each caller has already removed the request or never queued it.
        /// </summary>
        private void ProcessFunction(NetworkCollection request, Exception error)
        {
            if (ActionDesigner.ProcessFunction(request) != null)
            {
                Callback<ActivitySerializer> handler = ActionDesigner.ProcessFunction(request);
                ActivitySerializer args = new ActivitySerializer();
                BitmapFactory.ProcessFunction(args, this);
                BitmapInvoker.ProcessFunction(args, FormHelper.ProcessFunction(request));
                TemplateScope.ProcessFunction(args, ActivityResolver.ProcessFunction(request));
                DomainInvoker.ProcessFunction(args, WindowList.ProcessFunction(request));
                EditorLayout.ProcessFunction(args, PartitionProvider.ProcessFunction(request));
                ConditionOptions.ProcessFunction(args, PluginSite.ProcessFunction(request));
                PackageSite.ProcessFunction(args, DeviceContext.ProcessFunction(request));
                ProjectTree.ProcessFunction(args, error);
                QueueEditor.ProcessFunction(args, StreamCollection.ProcessFunction(25988) != 0);
                Vector.ProcessFunction(handler, args);
            }
        }

        /// <summary>
        /// Completes a matched request. A check error becomes a failure report; otherwise the
        /// request's success callback, if set, receives the request fields plus the response, its
        /// source, the relayed flag and the int taken from the receive arguments.
        /// </summary>
        private void ProcessFunction(NetworkCollection request, StunMessage response, TransportAddress source, bool relayed, int extra)
        {
            Exception error = this.ProcessFunction(request, response, source);
            if (error != null)
            {
                this.ProcessFunction(request, error);
                return;
            }
            if (MenuItemType.ProcessFunction(request) == null)
            {
                return;
            }
            Callback<ControlCollection> handler = MenuItemType.ProcessFunction(request);
            ControlCollection args = new ControlCollection();
            DriveAttribute.ProcessFunction(args, this);
            PcitureResolver.ProcessFunction(args, FormHelper.ProcessFunction(request));
            EmulatorLayout.ProcessFunction(args, ActivityResolver.ProcessFunction(request));
            ImageSite.ProcessFunction(args, WindowList.ProcessFunction(request));
            PcitureScope.ProcessFunction(args, PartitionProvider.ProcessFunction(request));
            XmlFileFactory.ProcessFunction(args, PluginSite.ProcessFunction(request));
            PackageSite.ProcessFunction(args, DeviceContext.ProcessFunction(request));
            AddinSerializer.ProcessFunction(args, response);
            AddinResolver.ProcessFunction(args, source);
            DockingPaneContext.ProcessFunction(args, relayed);
            RegistryLoaderConditionAttribute.ProcessFunction(args, extra);
            ResourceTree.ProcessFunction(handler, args);
        }

        /// <summary>
        /// Final report for a request. It follows the failure or success report on every path that
        /// removes a request, except the removal in ContinueReceiving.
        /// </summary>
        private void QuoteSymbol(NetworkCollection request)
        {
            if (LineStack.ProcessFunction(request) != null)
            {
                Callback<ToolboxSerializer> handler = LineStack.ProcessFunction(request);
                ToolboxSerializer args = new ToolboxSerializer();
                StoreSerializer.ProcessFunction(args, this);
                ImageSettings.ProcessFunction(args, FormHelper.ProcessFunction(request));
                ConditionSerializer.ProcessFunction(args, ActivityResolver.ProcessFunction(request));
                StubAttribute.ProcessFunction(args, WindowList.ProcessFunction(request));
                AssistantQueue.ProcessFunction(args, PartitionProvider.ProcessFunction(request));
                SolutionSet.ProcessFunction(args, PluginSite.ProcessFunction(request));
                PackageSite.ProcessFunction(args, DeviceContext.ProcessFunction(request));
                ProcessInfo.ProcessFunction(handler, args);
            }
        }

        /// <summary>
        /// Failure report for a response through the response's own callback; it carries the
        /// message, target, relay, DeviceContext value and the error.
        /// </summary>
        private void ProcessFunction(ActivityHelper response, Exception error)
        {
            if (MemoryEditor.ProcessFunction(response) != null)
            {
                Callback<TemplateOptions> handler = MemoryEditor.ProcessFunction(response);
                TemplateOptions args = new TemplateOptions();
                DiskEditor.ProcessFunction(args, ReferenceScope.ProcessFunction(response));
                StoreToken.ProcessFunction(args, PartitionInfo.ProcessFunction(response));
                XmlFileStream.ProcessFunction(args, ContextContext.ProcessFunction(response));
                PackageSite.ProcessFunction(args, DeviceContext.ProcessFunction(response));
                OptionsSerializer.ProcessFunction(args, error);
                TextFileConverter.ProcessFunction(handler, args);
            }
        }

        /// <summary>
        /// Success report for a response, called only from the send-success callback.
        /// </summary>
        private void QuoteSymbol(ActivityHelper response)
        {
            if (CommandStack.ProcessFunction(response) != null)
            {
                Callback<TemplateStream> handler = CommandStack.ProcessFunction(response);
                TemplateStream args = new TemplateStream();
                TemplateHelper.ProcessFunction(args, ReferenceScope.ProcessFunction(response));
                ActivityStack.ProcessFunction(args, PartitionInfo.ProcessFunction(response));
                ImageToken.ProcessFunction(args, ContextContext.ProcessFunction(response));
                PackageSite.ProcessFunction(args, DeviceContext.ProcessFunction(response));
                PathInfo.ProcessFunction(handler, args);
            }
        }

        /// <summary>
        /// Final report for a response, called after either the success report or the failure
        /// report.
        /// </summary>
        private void HideForm(ActivityHelper response)
        {
            if (DeploymentStream.ProcessFunction(response) != null)
            {
                Callback<StreamToken> handler = DeploymentStream.ProcessFunction(response);
                StreamToken args = new StreamToken();
                DiskResolver.ProcessFunction(args, ReferenceScope.ProcessFunction(response));
                ClientDictionary.ProcessFunction(args, PartitionInfo.ProcessFunction(response));
                TextFileTree.ProcessFunction(args, ContextContext.ProcessFunction(response));
                PackageSite.ProcessFunction(args, DeviceContext.ProcessFunction(response));
                DeviceTable.ProcessFunction(handler, args);
            }
        }

        /// <summary>
        /// Returns the time elapsed since a fixed date built from six constants, converted from a
        /// TimeSpan by ConditionList. Due times, initialInterval-based delays and wait lengths in
        /// the worker all use this unit. Both dates are turned into ticks before subtracting, so
        /// the difference is exact before conversion.
        /// </summary>
        private long GetTimestamp()
        {
            DateTime epoch = default(DateTime);
            OptionsScope.ProcessFunction(ref epoch, StreamCollection.ProcessFunction(25992), StreamCollection.ProcessFunction(25996), StreamCollection.ProcessFunction(26000), StreamCollection.ProcessFunction(26004), StreamCollection.ProcessFunction(26008), StreamCollection.ProcessFunction(26012));
            DateTime now = MemoryTable.ProcessFunction();
            long nowTicks = ConditionManager.ProcessFunction(ref now);
            long epochTicks = ConditionManager.ProcessFunction(ref epoch);
            TimeSpan elapsed = new TimeSpan(nowTicks - epochTicks);
            return (long)ConditionList.ProcessFunction(ref elapsed);
        }
    }
}
