/*
 * Runs a connection-oriented allocation on top of LineLayout over either a TcpSocket or an
 * EmulatedDatagramSocket, passing no reservation to the base. GenerateFile() checks and sets
 * receiving under syncRoot, then RemoveServer() makes a single accept attempt through
 * QuoteDockingPane rather than looping. Three handlers are attached to one reused TcpAcceptArgs:
 * the data handler wraps the accepted socket pair for receivedHandler, and the restart handler
 * starts another attempt while the allocation is open and unexpired. Connecting, closing and
 * address lookup use the TcpSocket when it is set and the EmulatedDatagramSocket otherwise.
 */
using System;
using System.Net.Sockets;

namespace Jalrora.Core
{
    /// <summary>
    /// Allocation whose traffic arrives as whole data items on either a plain Device or a EmulatedDatagramSocket.
    /// Received items are handed to receivedHandler.
    /// </summary>
    sealed class TurnTcpAllocation:
    LineLayout
    {
        /// <summary>
        /// Required by the constructor; it receives a ReferenceCollection for each item reaching
        /// GenerateFile(LineTable).
        /// </summary>
        Callback<ReferenceCollection> receivedHandler;
        /// <summary>
        /// Built once in the constructor and attached to receiveArgs, so every accept attempt
        /// shares these delegate instances.
        /// </summary>
        Callback<LineTable> dataHandler;
        Callback<ConnectionEventArgs> idleHandler;
        Callback<FormStack> restartHandler;
        /// <summary>
        /// Guarded by syncRoot and never reset in this class, so once it is true later
        /// GenerateFile() calls return before another attempt is started.
        /// </summary>
        bool receiving;
        object syncRoot = new object();
        /// <summary>
        /// Created on the first accept attempt and reused for every later one on either socket.
        /// </summary>
        TcpAcceptArgs receiveArgs;
        TcpSocket socket;
        EmulatedDatagramSocket virtualSocket;
        public TcpSocket Socket {
            get {
                return socket;
            }
            internal set {
                socket = value;
            }
        }
        public EmulatedDatagramSocket VirtualSocket {
            get {
                return virtualSocket;
            }
            internal set {
                virtualSocket = value;
            }
        }
        /// <summary>
        /// Passes null as the reservation; LineLayout checks every other identity argument but not
        /// that one.
        /// </summary>
        public TurnTcpAllocation(
            byte[] transactionId,
            TcpSocket socket,
            EmulatedDatagramSocket virtualSocket,
            TransportAddress clientAddress,
            string username,
            string realm,
            int lifetime,
            Callback<ReferenceCollection> receivedHandler,
            Callback<TransportAddress> refreshHandler)
            : base(transactionId,
            null,
            clientAddress,
            username,
            realm,
            lifetime,
            refreshHandler)
        {
            // At least one of socket and virtualSocket must be non-null.
            if (socket == null) {
                if (virtualSocket == null) {
                    string message = ToolboxLoader.ProcessFunction(74118);
                    throw new Exception(message);
                }
            }
            if (receivedHandler == null) {
                string message = ToolboxLoader.ProcessFunction(74161);
                throw new Exception(message);
            }
            AssistantDesignerConditionAttribute.ProcessFunction(this, socket);
            AspectQueueConditionAttribute.ProcessFunction(this, virtualSocket);
            this.receivedHandler = receivedHandler;
            dataHandler = new Callback<LineTable>(GenerateFile);
            idleHandler = new Callback<ConnectionEventArgs>(GenerateFile);
            restartHandler = new Callback<FormStack>(GenerateFile);
        }
        public void GenerateFile()
        {
            object lockObject = default(object);
            bool lockTaken = StreamCollection.ProcessFunction(32264) != 0;
            try {
                object gate = syncRoot;
                lockObject = gate;
                ToolbarList.ProcessFunction(gate, ref lockTaken);
                if (receiving) {
                    return;
                }
                receiving = StreamCollection.ProcessFunction(32268) != 0;
            } finally {
                if (lockTaken) {
                    TemplateStack.ProcessFunction(lockObject);
                }
            }
            // The accept attempt is made after syncRoot is released, so it does not run under the
            // lock.
            RemoveServer();
        }
        /// <summary>
        /// Prefers the Device address and falls back to the EmulatedDatagramSocket when no Device is set.
        /// </summary>
        public override string ProcessFunction {
            get {
                TcpSocket current = IconManagerConditionAttribute.ProcessFunction(this);
                if (current == null) {
                    EmulatedDatagramSocket pipe = DeploymentCollectionConditionAttribute.ProcessFunction(this);
                    string pipeAddress = NetworkEditor.ProcessFunction(pipe);
                    return pipeAddress;
                }
                TcpSocket device = IconManagerConditionAttribute.ProcessFunction(this);
                string address = device.Address;
                return address;
            }
        }
        public override int QuoteSymbol {
            get {
                TcpSocket current = IconManagerConditionAttribute.ProcessFunction(this);
                if (current == null) {
                    EmulatedDatagramSocket pipe = DeploymentCollectionConditionAttribute.ProcessFunction(this);
                    int pipePort = MethodOptions.ProcessFunction(pipe);
                    return pipePort;
                }
                TcpSocket device = IconManagerConditionAttribute.ProcessFunction(this);
                int port = device.Port;
                return port;
            }
        }
        /// <summary>
        /// Reports closed when a set Device is closed. Otherwise the EmulatedDatagramSocket's state decides, and
        /// the final fallback value applies when neither socket is set.
        /// </summary>
        public bool IsClosed {
            get {
                TcpSocket current = IconManagerConditionAttribute.ProcessFunction(this);
                if (current != null) {
                    TcpSocket device = IconManagerConditionAttribute.ProcessFunction(this);
                    bool deviceClosed = device.IsClosed;
                    if (deviceClosed) {
                        return StreamCollection.ProcessFunction(32260) != 0;
                    }
                }
                // Reached whenever the TcpSocket is missing or open, so an open TcpSocket
                // alongside a closed EmulatedDatagramSocket still reads as closed.
                EmulatedDatagramSocket pipe = DeploymentCollectionConditionAttribute.ProcessFunction(this);
                if (pipe != null) {
                    EmulatedDatagramSocket currentPipe = DeploymentCollectionConditionAttribute.ProcessFunction(this);
                    bool pipeClosed = currentPipe.IsClosed;
                    return pipeClosed;
                }
                return StreamCollection.ProcessFunction(32256) != 0;
            }
        }
        /// <summary>
        /// Connects through the Device, or through the EmulatedDatagramSocket when no Device is set.
        /// </summary>
        public void GenerateFile(ComponentQueue args)
        {
            // No receiving or expiry check is made here, so a connect can be issued whatever the
            // accept state is.
            TcpSocket device = IconManagerConditionAttribute.ProcessFunction(this);
            if (device == null) {
                DeploymentCollectionConditionAttribute.ProcessFunction(this).ConnectAsync(args);
                return;
            }
            device.Connect(args);
        }
        /// <summary>
        /// Makes one attempt per call; any further accept depends on the restart handler calling
        /// back into this method.
        /// </summary>
        void RemoveServer()
        {
            bool closed = IsClosed;
            if (!closed) {
                QuoteDockingPane();
            }
        }
        void QuoteDockingPane()
        {
            try {
                // Created with the three handlers on first use only and reused afterward.
                if (receiveArgs == null) {
                    TcpAcceptArgs args = new TcpAcceptArgs(PackageListConditionAttribute.lastName);
                    ControlHelperConditionAttribute.ProcessFunction(args, dataHandler);
                    PageSiteConditionAttribute.ProcessFunction(args, idleHandler);
                    TextFileHelperConditionAttribute.ProcessFunction(args, restartHandler);
                    receiveArgs = args;
                }
                TcpSocket current = IconManagerConditionAttribute.ProcessFunction(this);
                if (current != null) {
                    TcpSocket device = IconManagerConditionAttribute.ProcessFunction(this);
                    // The TcpSocket uses Accept and the EmulatedDatagramSocket uses AcceptAsync,
                    // both on the same args object.
                    device.Accept(receiveArgs);
                } else {
                    EmulatedDatagramSocket pipe = DeploymentCollectionConditionAttribute.ProcessFunction(this);
                    pipe.AcceptAsync(receiveArgs);
                }
            } catch (Exception ex) {
                // A failed attempt is logged only when logging is enabled, and the active socket
                // is then closed.
                bool loggingEnabled = LogManager.IsEnabled;
                if (loggingEnabled) {
                    string prefix = ToolboxLoader.ProcessFunction(74033);
                    string details = LineService.ProcessFunction(ex);
                    string message = DatabaseLayout.ProcessFunction(prefix, details);
                    LogManager.Debug(message);
                }
                TcpSocket current = IconManagerConditionAttribute.ProcessFunction(this);
                if (current != null) {
                    TcpSocket device = IconManagerConditionAttribute.ProcessFunction(this);
                    device.Close();
                } else {
                    EmulatedDatagramSocket pipe = DeploymentCollectionConditionAttribute.ProcessFunction(this);
                    pipe.Close();
                }
            }
        }
        /// <summary>
        /// Pairs the TcpSocket taken from args with the EmulatedDatagramSocket that
        /// NetworkConverter reads from the same args under its fixed key. Any exception, including
        /// one thrown by the handler, is swallowed.
        /// </summary>
        void GenerateFile(LineTable args)
        {
            try {
                Callback<ReferenceCollection> handler = receivedHandler;
                TcpSocket device = PaneEventArgsConditionAttribute.ProcessFunction(args);
                EmulatedDatagramSocket pipe = NetworkConverter.ProcessFunction(args);
                PaneScopeConditionAttribute.ProcessFunction(handler, new ReferenceCollection(this, device, pipe));
            } catch {
            }
        }
        /// <summary>
        /// Idle notifications are ignored.
        /// </summary>
        void GenerateFile(ConnectionEventArgs args)
        {
        }
        /// <summary>
        /// Starts the next accept only while the socket is open and LineLayout.IsExpired is false,
        /// so expiry ends the accept cycle.
        /// </summary>
        void GenerateFile(FormStack args)
        {
            bool closed = IsClosed;
            if (!closed) {
                bool expired = IsExpired;
                if (!expired) {
                    RemoveServer();
                }
            }
        }
        /// <summary>
        /// Closes only the active socket and swallows any exception from closing.
        /// </summary>
        public override void HideForm()
        {
            try {
                TcpSocket current = IconManagerConditionAttribute.ProcessFunction(this);
                if (current != null) {
                    TcpSocket device = IconManagerConditionAttribute.ProcessFunction(this);
                    device.Close();
                } else {
                    EmulatedDatagramSocket pipe = DeploymentCollectionConditionAttribute.ProcessFunction(this);
                    pipe.Close();
                }
            } catch {
            }
        }
    }
}
