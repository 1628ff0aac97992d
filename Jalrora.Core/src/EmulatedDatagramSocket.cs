/*
 * Models a datagram socket over an EmulatedNetworkAdapter that is given to the constructor. Send
 * wraps the payload in an EmulatedDatagram and passes it to the adapter's router with the remote
 * address and port. Receive polls the adapter's TakeTraffic until a datagram arrives or the
 * receiving or closed flag stops it; receiving is shared with a timer callback and is only changed
 * while syncRoot is held. Each Async method starts a WorkerThread that runs the matching
 * synchronous call and reports through the On* helpers, with the completed report always last. The
 * ProcessFunction overloads and bum pass straight through to Bind, AcceptAsync, ReceiveAsync, Send
 * and Close.
 */
using System;
using System.Runtime.InteropServices;

namespace Jalrora.Core
{
    /// <summary>
    /// Exposes the class to COM callers.
    /// </summary>
    [ComVisible(true)]
    public sealed class EmulatedDatagramSocket
    {
        /// <summary>
        /// Set by Close; Receive's polling loop and ReceiveWorker read it to stop or to choose the
        /// failure reason.
        /// </summary>
        private bool closed;
        /// <summary>
        /// Adapter the socket is bound to; it supplies the name Bind checks against, the router
        /// Send uses and the traffic Receive polls.
        /// </summary>
        private readonly EmulatedNetworkAdapter server;
        /// <summary>
        /// Marks a Receive in progress. Receive sets it, and Receive's cleanup or OnReceiveTimeout
        /// clears it; it is only written under syncRoot.
        /// </summary>
        private bool receiving;
        /// <summary>
        /// Timer for the current Receive. It is assigned only when the timeout argument passes
        /// Receive's threshold test, and is reused by each later call.
        /// </summary>
        private PaneTable receiveTimer;
        private int localPort;
        private string localIPAddress;
        private int remotePort;
        private string remoteIPAddress;
        /// <summary>
        /// Lock object shared by Receive and OnReceiveTimeout so the receiving flag is not changed
        /// by both at once.
        /// </summary>
        private object syncRoot = new object();

        public EmulatedDatagramSocket(EmulatedNetworkAdapter connection)
        {
            server = connection;
        }

        public bool IsClosed => closed;

        /// <summary>
        /// Binds; see Bind.
        /// </summary>
        public void ProcessFunction(string address, int port)
        {
            Bind(address, port);
        }

        /// <summary>
        /// Accepts in the background; see AcceptAsync.
        /// </summary>
        public void ProcessFunction(TcpAcceptArgs callback)
        {
            AcceptAsync(callback);
        }

        /// <summary>
        /// Receives in the background; see ReceiveAsync.
        /// </summary>
        public void ProcessFunction(BitmapConverter callback)
        {
            ReceiveAsync(callback);
        }

        /// <summary>
        /// Sends one datagram; see Send.
        /// </summary>
        public void ProcessFunction(byte[] datagram)
        {
            Send(datagram);
        }

        /// <summary>
        /// Closes; see Close.
        /// </summary>
        public void bum()
        {
            Close();
        }

        /// <summary>
        /// The four endpoint properties can only be set from inside this assembly; code outside it
        /// can read them but not change them.
        /// </summary>
        public int LocalPort
        {
            get { return localPort; }
            internal set { localPort = value; }
        }

        public string LocalIPAddress
        {
            get { return localIPAddress; }
            internal set { localIPAddress = value; }
        }

        public int RemotePort
        {
            get { return remotePort; }
            internal set { remotePort = value; }
        }

        public string RemoteIPAddress
        {
            get { return remoteIPAddress; }
            internal set { remoteIPAddress = value; }
        }

        /// <summary>
        /// Rejects the address when ClientConverter.ProcessFunction reports a conflict with the
        /// adapter's name. The check runs first, so a rejected call leaves address and port
        /// unchanged.
        /// </summary>
        public void Bind(string address, int port)
        {
            if (ClientConverter.ProcessFunction(address, server.Name))
                throw DirectoryInfo.ProcessFunction(ToolboxLoader.ProcessFunction(74466));
            // Address and port are passed to separate helpers, each with this socket, in that
            // order.
            DockingPaneConditionAttribute.ProcessFunction(this, address);
            DeploymentSiteConditionAttribute.ProcessFunction(this, port);
        }

        public EmulatedDatagramSocket Accept()
        {
            return null;
        }

        /// <summary>
        /// Runs AcceptWorker on a new WorkerThread and returns at once. Results arrive only through
        /// the callback object's handlers.
        /// </summary>
        public void AcceptAsync(TcpAcceptArgs callback)
        {
            WorkerThread worker = new WorkerThread(new Callback<WorkerThread>(AcceptWorker), StreamCollection.ProcessFunction(32320) != 0);
            // The callback is handed to StubContext with the worker before Start, so AcceptWorker
            // can read it back from its WorkerThread argument.
            StubContext.ProcessFunction(worker, callback);
            // IsBackground is set before Start because it must be fixed before the thread runs.
            worker.IsBackground = StreamCollection.ProcessFunction(32324) != 0;
            worker.Start();
        }

        /// <summary>
        /// Reads its TcpAcceptArgs from the thread argument, then calls Accept. It reports
        /// OnAccepted on success or OnAcceptFailed with the exception.
        /// </summary>
        private void AcceptWorker(WorkerThread args)
        {
            object parameter = SelectionDictionary.ProcessFunction(args);
            TcpAcceptArgs callback = DockingPaneConverterActionInfo.ProcessFunction(parameter);

            try
            {
                EmulatedDatagramSocket connection = Accept();
                OnAccepted(callback, connection);
            }
            catch (Exception ex)
            {
                OnAcceptFailed(callback, ex);
            }
            finally
            {
                // Runs in finally, so the completed handler fires after both success and failure.
                OnAcceptCompleted(callback);
            }
        }

        /// <summary>
        /// Unlike Bind, runs no check on the address before passing address and port to the
        /// helpers.
        /// </summary>
        public void Connect(string address, int port)
        {
            ControlStackConditionAttribute.ProcessFunction(this, address);
            StreamSetConditionAttribute.ProcessFunction(this, port);
        }

        /// <summary>
        /// Same thread pattern as AcceptAsync, but runs ConnectWorker with a ComponentQueue
        /// callback.
        /// </summary>
        public void ConnectAsync(ComponentQueue callback)
        {
            WorkerThread worker = new WorkerThread(new Callback<WorkerThread>(ConnectWorker), StreamCollection.ProcessFunction(32328) != 0);
            StubContext.ProcessFunction(worker, callback);
            worker.IsBackground = StreamCollection.ProcessFunction(32332) != 0;
            worker.Start();
        }

        /// <summary>
        /// Takes the address and port from the callback object, not from the socket's properties,
        /// and connects this socket.
        /// </summary>
        private void ConnectWorker(WorkerThread args)
        {
            object parameter = SelectionDictionary.ProcessFunction(args);
            ComponentQueue callback = OptionsResolverActionInfo.ProcessFunction(parameter);

            try
            {
                // No new connection object is made: the worker connects the socket it runs on.
                EmulatedDatagramSocket connection = this;
                string address = PaneResolver.ProcessFunction(callback);
                int port = EmulatorProvider.ProcessFunction(callback);
                connection.Connect(address, port);
                OnConnected(callback);
            }
            catch (Exception ex)
            {
                OnConnectFailed(callback, ex);
            }
            finally
            {
                OnConnectCompleted(callback);
            }
        }

        /// <summary>
        /// Builds a new EmulatedDatagram for every call and hands it to the router from the
        /// adapter.
        /// </summary>
        public void Send(byte[] datagram)
        {
            EmulatedRouter servce = XmlFileSiteConditionAttribute.ProcessFunction(server);
            EmulatedDatagram context = new EmulatedDatagram();
            // The two values set on the datagram are read from this socket before the payload is
            // added.
            GroupServiceConditionAttribute.ProcessFunction(context, NetworkEditor.QuoteSymbol(this));
            LineDesignerConditionAttribute.ProcessFunction(context, MethodOptions.QuoteSymbol(this));
            EmulatorListConditionAttribute.ProcessFunction(context, datagram);
            // The destination passed to Route is read from this socket, so it reflects whatever
            // Connect or the internal setters last stored.
            string remoteAddress = TemplateFactory.QuoteSymbol(this);
            int remotePortValue = ImageManager.QuoteSymbol(this);
            servce.Route(context, remoteAddress, remotePortValue);
        }

        /// <summary>
        /// Same thread pattern as AcceptAsync, running SendWorker with an OptionsAttribute
        /// callback.
        /// </summary>
        public void SendAsync(OptionsAttribute callback)
        {
            WorkerThread worker = new WorkerThread(new Callback<WorkerThread>(SendWorker), StreamCollection.ProcessFunction(32336) != 0);
            StubContext.ProcessFunction(worker, callback);
            worker.IsBackground = StreamCollection.ProcessFunction(32340) != 0;
            worker.Start();
        }

        /// <summary>
        /// The payload comes from the callback through PartitionTable.ProcessFunction. The same
        /// accessor fills the payload in the sent, failed and completed arguments, so every handler
        /// sees the bytes that were sent.
        /// </summary>
        private void SendWorker(WorkerThread args)
        {
            object parameter = SelectionDictionary.ProcessFunction(args);
            OptionsAttribute callback = PackageSettingsActionInfo.ProcessFunction(parameter);

            try
            {
                byte[] datagram = PartitionTable.ProcessFunction(callback);
                Send(datagram);
                OnSent(callback);
            }
            catch (Exception ex)
            {
                // Every exception from Send, including one from routing, is reported here with an
                // isAck flag read from StreamCollection.
                OnSendFailed(callback, ex, StreamCollection.ProcessFunction(32344) != 0);
            }
            finally
            {
                OnSendCompleted(callback);
            }
        }

        /// <summary>
        /// Timer callback for Receive. It writes the receiving flag under syncRoot, and Receive's
        /// polling loop checks that flag on each pass.
        /// </summary>
        private void OnReceiveTimeout(object state)
        {
            bool locked = StreamCollection.ProcessFunction(32348) != 0;
            // _locker is set before the acquire call, so the finally releases the same object that
            // was locked.
            object _locker = null;

            try
            {
                object __locker = syncRoot;
                _locker = __locker;
                ToolbarList.ProcessFunction(__locker, ref locked);
                receiving = StreamCollection.ProcessFunction(32352) != 0;
            }
            finally
            {
                // Releases only when the acquire call set locked, so an acquire that failed is not
                // followed by a release.
                if (locked) TemplateStack.ProcessFunction(_locker);
            }
        }

        /// <summary>
        /// First claims the receiving flag under syncRoot. It then optionally starts a timer for
        /// timethreshold and polls the adapter until it gets a datagram, the flag is cleared, or
        /// the socket is closed.
        /// </summary>
        public EmulatedDatagram Receive(int timethreshold)
        {
            object _locker = null;
            // locked starts from a StreamCollection value and is updated by ref in the acquire
            // call. The finally releases the lock only when it is set.
            bool locked = StreamCollection.ProcessFunction(32356) != 0;
            try
            {
                object __locker = syncRoot;
                _locker = __locker;
                ToolbarList.ProcessFunction(__locker, ref locked);
                // A Receive already in progress makes this call return
                // XmlFileAttributeActionInfo.lastName at once. This return comes before the later
                // finally, so this call neither resets the flag nor touches the timer.
                if (receiving) return XmlFileAttributeActionInfo.lastName;
                receiving = StreamCollection.ProcessFunction(32360) != 0;
            }
            finally
            {
                if (locked) TemplateStack.ProcessFunction(_locker);
            }

            // The timer is created only when timethreshold passes this comparison. Otherwise the
            // loop runs until it gets traffic or another writer stops it.
            if (timethreshold > StreamCollection.ProcessFunction(32364))
            {
                receiveTimer = new PaneTable(new Callback<object>(OnReceiveTimeout), PackageListConditionAttribute.lastName);
                try
                {
                    // Starting the timer can fail. The error is logged and polling continues
                    // without a timeout.
                    receiveTimer.ProcessFunction(timethreshold);
                }
                catch (Exception ex)
                {
                    string exprtn = ToolboxLoader.ProcessFunction(74598);
                    LogManager.Error(exprtn, ex);
                }
            }

            try
            {
                // Both conditions are checked on every pass, so Close or the timer callback stops
                // the loop within one sleep interval.
                while (receiving && closed == false)
                {
                    // TakeTraffic is keyed by a value read from this socket; null means nothing is
                    // queued yet.
                    EmulatedDatagram context = server.TakeTraffic(MethodOptions.QuoteSymbol(this));
                    if (context != null) return context;
                    // Sleeps between empty polls so the loop does not spin.
                    WorkerThread.Sleep(StreamCollection.ProcessFunction(32368));
                }
            }
            finally
            {
                // receiveTimer is only assigned under the earlier timethreshold test. This guard
                // must stay consistent with that test, or QuoteSymbol could run on a null or
                // earlier timer.
                if (timethreshold > StreamCollection.ProcessFunction(32372)) receiveTimer.QuoteSymbol();

                // The finally runs on every exit from the loop, including a returned datagram, so
                // the flag is rewritten under syncRoot each time.
                locked = StreamCollection.ProcessFunction(32376) != 0;
                try
                {
                    object __locker_ = syncRoot;
                    _locker = __locker_;
                    ToolbarList.ProcessFunction(__locker_, ref locked);
                    receiving = StreamCollection.ProcessFunction(32380) != 0;
                }
                finally
                {
                    if (locked) TemplateStack.ProcessFunction(_locker);
                }
            }
            // Reached only when the loop ends without a datagram; ReceiveWorker treats null as a
            // failure.
            return null;
        }

        /// <summary>
        /// Same thread pattern as AcceptAsync, running ReceiveWorker with a BitmapConverter
        /// callback.
        /// </summary>
        public void ReceiveAsync(BitmapConverter callback)
        {
            WorkerThread worker = new WorkerThread(new Callback<WorkerThread>(ReceiveWorker), StreamCollection.ProcessFunction(32384) != 0);
            StubContext.ProcessFunction(worker, callback);
            worker.IsBackground = StreamCollection.ProcessFunction(32388) != 0;
            worker.Start();
        }

        private void ReceiveWorker(WorkerThread args)
        {
            object parameter = SelectionDictionary.ProcessFunction(args);
            BitmapConverter callback = QueueCollectionActionInfo.ProcessFunction(parameter);

            try
            {
                // The timeout passed to Receive comes from StreamCollection, not from the caller.
                EmulatedDatagram context = Receive(StreamCollection.ProcessFunction(32392));

                // A null result is split by the closed flag, so handlers get a different exception
                // message for a closed socket than for a receive that ended without data.
                if (context == null)
                {
                    if (closed)
                    {
                        Exception exception = DirectoryInfo.ProcessFunction(ToolboxLoader.ProcessFunction(21756));
                        OnReceiveFailed(callback, exception, StreamCollection.ProcessFunction(32396) != 0);
                    }
                    else
                    {
                        Exception exception = DirectoryInfo.ProcessFunction(ToolboxLoader.ProcessFunction(74697));
                        OnReceiveFailed(callback, exception, StreamCollection.ProcessFunction(32400) != 0);
                    }
                }
                else
                {
                    // Handlers get the bytes taken from the datagram, not the datagram itself.
                    OnReceived(callback, ClientScopeConditionAttribute.ProcessFunction(context));
                }
            }
            catch (Exception ex)
            {
                // Exceptions thrown inside Receive are reported through the same failure handler
                // as the null cases.
                OnReceiveFailed(callback, ex, StreamCollection.ProcessFunction(32404) != 0);
            }
            finally
            {
                // Completion is reported last on every path, after OnReceived or OnReceiveFailed.
                OnReceiveCompleted(callback);
            }
        }

        /// <summary>
        /// Only sets the flag; it does not wait for a running Receive, which notices the change on
        /// its next loop check.
        /// </summary>
        public void Close()
        {
            closed = StreamCollection.ProcessFunction(32408) != 0;
        }

        /// <summary>
        /// Every On* helper follows this shape: read a handler delegate from the callback object,
        /// return quietly if it is null, and otherwise build a fresh argument object and invoke the
        /// handler.
        /// </summary>
        private void OnAccepted(TcpAcceptArgs callback, EmulatedDatagramSocket context)
        {
            Callback<LineTable> cbevent = StubScope.ProcessFunction(callback);

            if (cbevent != null)
            {
                LineTable cbargs = new LineTable();
                // Each argument object is filled with values from the callback and with this
                // socket, so a handler can tell which socket and request raised it.
                PackageSite.ProcessFunction(cbargs, DeviceContext.ProcessFunction(callback));
                IconSerializer.ProcessFunction(cbargs, OptionsQueue.ProcessFunction(callback));
                WindowOptions.ProcessFunction(cbargs, this);
                NetworkConverter.ProcessFunction(cbargs, context);

                // The handler is read again from the callback here instead of reusing cbevent.
                RegistrySet.ProcessFunction(StubScope.ProcessFunction(callback), cbargs);
            }
        }

        /// <summary>
        /// Adds the caught exception to the common arguments so the handler can inspect the
        /// failure.
        /// </summary>
        private void OnAcceptFailed(TcpAcceptArgs callback, Exception exception)
        {
            Callback<ConnectionEventArgs> cbevent = PackageEditor.ProcessFunction(callback);

            if (cbevent != null)
            {
                ConnectionEventArgs cbargs = new ConnectionEventArgs();
                PackageSite.ProcessFunction(cbargs, DeviceContext.ProcessFunction(callback));
                IconSerializer.ProcessFunction(cbargs, OptionsQueue.ProcessFunction(callback));
                MethodResolver.ProcessFunction(cbargs, exception);
                WindowOptions.ProcessFunction(cbargs, this);
                BookmarkDictionary.ProcessFunction(PackageEditor.ProcessFunction(callback), cbargs);
            }
        }

        /// <summary>
        /// Fired from AcceptWorker's finally, after OnAccepted or OnAcceptFailed.
        /// </summary>
        private void OnAcceptCompleted(TcpAcceptArgs callback)
        {
            Callback<FormStack> cbevent = GroupLayout.ProcessFunction(callback);

            if (cbevent != null)
            {
                FormStack cbargs = new FormStack();
                PackageSite.ProcessFunction(cbargs, DeviceContext.ProcessFunction(callback));
                IconSerializer.ProcessFunction(cbargs, OptionsQueue.ProcessFunction(callback));
                WindowOptions.ProcessFunction(cbargs, this);
                ActivityDictionary.ProcessFunction(GroupLayout.ProcessFunction(callback), cbargs);
            }
        }

        /// <summary>
        /// Connect handlers read their second value through Activity.ProcessFunction, while accept
        /// handlers use OptionsQueue.
        /// </summary>
        private void OnConnected(ComponentQueue callback)
        {
            Callback<VectorConverter> cbevent = PathStack.ProcessFunction(callback);

            if (cbevent != null)
            {
                VectorConverter cbargs = new VectorConverter();
                PackageSite.ProcessFunction(cbargs, DeviceContext.ProcessFunction(callback));
                IconSerializer.ProcessFunction(cbargs, Activity.ProcessFunction(callback));
                WindowOptions.ProcessFunction(cbargs, this);
                MethodTable.ProcessFunction(PathStack.ProcessFunction(callback), cbargs);
            }
        }

        /// <summary>
        /// Carries the exception from Connect or from reading the address and port off the
        /// callback.
        /// </summary>
        private void OnConnectFailed(ComponentQueue callback, Exception exception)
        {
            Callback<StreamTree> cbevent = ConditionCollection.ProcessFunction(callback);

            if (cbevent != null)
            {
                StreamTree cbargs = new StreamTree();
                PackageSite.ProcessFunction(cbargs, DeviceContext.ProcessFunction(callback));
                IconSerializer.ProcessFunction(cbargs, Activity.ProcessFunction(callback));
                ToolboxDictionary.ProcessFunction(cbargs, exception);
                WindowOptions.ProcessFunction(cbargs, this);
                SolutionConverter.ProcessFunction(ConditionCollection.ProcessFunction(callback), cbargs);
            }
        }

        /// <summary>
        /// Fired from ConnectWorker's finally whatever the outcome.
        /// </summary>
        private void OnConnectCompleted(ComponentQueue callback)
        {
            Callback<ActionResolver> cbevent = AspectCollection.ProcessFunction(callback);

            if (cbevent != null)
            {
                ActionResolver cbargs = new ActionResolver();
                PackageSite.ProcessFunction(cbargs, DeviceContext.ProcessFunction(callback));
                IconSerializer.ProcessFunction(cbargs, Activity.ProcessFunction(callback));
                WindowOptions.ProcessFunction(cbargs, this);
                IconInvoker.ProcessFunction(AspectCollection.ProcessFunction(callback), cbargs);
            }
        }

        /// <summary>
        /// Built only after Send returns, so it is never raised for a send that threw.
        /// </summary>
        private void OnSent(OptionsAttribute callback)
        {
            Callback<ConnectionInfo> cbevent = MenuItemSite.ProcessFunction(callback);

            if (cbevent != null)
            {
                ConnectionInfo cbargs = new ConnectionInfo();
                PackageSite.ProcessFunction(cbargs, DeviceContext.ProcessFunction(callback));
                IconSerializer.ProcessFunction(cbargs, AddinConverter.ProcessFunction(callback));
                ActionHelper.ProcessFunction(cbargs, ActivityLoader.QuoteSymbol(callback));
                // The payload is read from the callback again, not passed in by SendWorker.
                PartitionEventArgs.ProcessFunction(cbargs, PartitionTable.ProcessFunction(callback));
                WindowOptions.ProcessFunction(cbargs, this);
                AssistantTree.ProcessFunction(MenuItemSite.ProcessFunction(callback), cbargs);
            }
        }

        /// <summary>
        /// Adds the exception and the isAck flag to the shared send fields so the handler gets the
        /// full request context.
        /// </summary>
        private void OnSendFailed(OptionsAttribute callback, Exception exception, bool isAck)
        {
            Callback<StreamHelper> cbevent = OutlineLayout.ProcessFunction(callback);

            if (cbevent != null)
            {
                StreamHelper cbargs = new StreamHelper();
                PackageSite.ProcessFunction(cbargs, DeviceContext.ProcessFunction(callback));
                IconSerializer.ProcessFunction(cbargs, AddinConverter.ProcessFunction(callback));
                DockingPaneInvoker.ProcessFunction(cbargs, ActivityLoader.QuoteSymbol(callback));
                DeviceQueue.ProcessFunction(cbargs, PartitionTable.ProcessFunction(callback));
                ComponentOptions.ProcessFunction(cbargs, exception);
                // isAck is stored as passed; this method does not compute it.
                DeploymentAttribute.ProcessFunction(cbargs, isAck);
                WindowOptions.ProcessFunction(cbargs, this);
                WindowSettings.ProcessFunction(OutlineLayout.ProcessFunction(callback), cbargs);
            }
        }

        /// <summary>
        /// Fired from SendWorker's finally on every send attempt.
        /// </summary>
        private void OnSendCompleted(OptionsAttribute callback)
        {
            Callback<Condition> cbevent = MemoryLoader.ProcessFunction(callback);

            if (cbevent != null)
            {
                Condition cbargs = new Condition();
                PackageSite.ProcessFunction(cbargs, DeviceContext.ProcessFunction(callback));
                IconSerializer.ProcessFunction(cbargs, AddinConverter.ProcessFunction(callback));
                StubEventArgs.ProcessFunction(cbargs, ActivityLoader.QuoteSymbol(callback));
                ComponentHelper.ProcessFunction(cbargs, PartitionTable.ProcessFunction(callback));
                WindowOptions.ProcessFunction(cbargs, this);
                ControlList.ProcessFunction(MemoryLoader.ProcessFunction(callback), cbargs);
            }
        }

        /// <summary>
        /// The byte array parameter is named cbargs, so the argument object is cbargs1.
        /// </summary>
        private void OnReceived(BitmapConverter callback, byte[] cbargs)
        {
            Callback<ConditionTree> cbevent = Dialog.ProcessFunction(callback);

            if (cbevent != null)
            {
                ConditionTree cbargs1 = new ConditionTree();
                PackageSite.ProcessFunction(cbargs1, DeviceContext.ProcessFunction(callback));
                IconSerializer.ProcessFunction(cbargs1, RegistryCollection.ProcessFunction(callback));
                QueueHelper.ProcessFunction(cbargs1, ConnectionConverter.QuoteSymbol(callback));
                // The received bytes are added after the values taken from the callback.
                TextFileDesigner.ProcessFunction(cbargs1, cbargs);
                WindowOptions.ProcessFunction(cbargs1, this);
                SymbolTable.ProcessFunction(Dialog.ProcessFunction(callback), cbargs1);
            }
        }

        /// <summary>
        /// Used for null results and for thrown exceptions alike; the exception text and isAck tell
        /// them apart.
        /// </summary>
        private void OnReceiveFailed(BitmapConverter callback, Exception exception, bool isAck)
        {
            Callback<EmulatorLoader> cbevent = DomainContext.ProcessFunction(callback);

            if (cbevent != null)
            {
                EmulatorLoader cbargs = new EmulatorLoader();
                PackageSite.ProcessFunction(cbargs, DeviceContext.ProcessFunction(callback));
                IconSerializer.ProcessFunction(cbargs, RegistryCollection.ProcessFunction(callback));
                DiskList.ProcessFunction(cbargs, ConnectionConverter.QuoteSymbol(callback));
                GroupContext.ProcessFunction(cbargs, exception);
                SymbolEventArgs.ProcessFunction(cbargs, isAck);
                WindowOptions.ProcessFunction(cbargs, this);
                StoreEditor.ProcessFunction(DomainContext.ProcessFunction(callback), cbargs);
            }
        }

        /// <summary>
        /// Always the final notification of a ReceiveAsync request.
        /// </summary>
        private void OnReceiveCompleted(BitmapConverter callback)
        {
            Callback<PageEditor> cbevent = ReferenceContext.ProcessFunction(callback);

            if (cbevent != null)
            {
                PageEditor cbargs = new PageEditor();
                PackageSite.ProcessFunction(cbargs, DeviceContext.ProcessFunction(callback));
                IconSerializer.ProcessFunction(cbargs, RegistryCollection.ProcessFunction(callback));
                MenuProvider.ProcessFunction(cbargs, ConnectionConverter.QuoteSymbol(callback));
                WindowOptions.ProcessFunction(cbargs, this);
                // The completed handler is read again here, like the other helpers do before
                // invoking.
                AssemblyConverter.ProcessFunction(ReferenceContext.ProcessFunction(callback), cbargs);
            }
        }
    }
}
