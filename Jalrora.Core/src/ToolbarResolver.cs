/*
 * Runs a datagram allocation on top of LineLayout over either a UdpSocket or a VirtualUdpSocket,
 * with optional server-side sockets stored alongside. GenerateFile() checks and sets receiving
 * under syncRoot before entering the loop in RemoveServer(), which calls ReceiveOnce while the
 * socket is open and each call's result allows another pass. ReceiveOnce reuses one UdpReceiveArgs
 * carrying three handlers: data goes to GenerateFile(AddinEditor), which wraps it for
 * receivedHandler, and the restart handler re-enters the loop while the allocation is open and
 * unexpired. Sending and closing use the UdpSocket when it is set and the virtual one otherwise.
 */
using System;
using System.Net.Sockets;

namespace Jalrora.Core
{
    /// <summary>
    /// Allocation on a UdpSocket or VirtualUdpSocket socket, also holding optional
    /// server-side sockets. Each received datagram reaches receivedHandler with its sender's
    /// endpoint.
    /// </summary>
    sealed class ToolbarResolver:
    LineLayout
    {
        /// <summary>
        /// Required by the constructor; it gets one BookmarkDesigner for each item handed to
        /// GenerateFile(AddinEditor).
        /// </summary>
        Callback<BookmarkDesigner> receivedHandler;
        /// <summary>
        /// These three delegates are built once in the constructor and attached to receiveArgs, so
        /// every receive reuses the same handler instances.
        /// </summary>
        Callback<AddinEditor> dataHandler;
        Callback<AssistantLoader> idleHandler;
        Callback<CommandCollection> restartHandler;
        /// <summary>
        /// Read and written only under syncRoot in GenerateFile(). Nothing in this class resets it,
        /// so once it is true every later GenerateFile() call returns before starting a second
        /// loop.
        /// </summary>
        bool receiving;
        object syncRoot = new object();
        UdpSocket serverSocket;
        VirtualUdpSocket virtualServerSocket;
        UdpSocket socket;
        VirtualUdpSocket virtualSocket;
        /// <summary>
        /// Built lazily on the first ReceiveOnce call and reused by all later receives on either
        /// socket.
        /// </summary>
        UdpReceiveArgs receiveArgs;
        public UdpSocket ServerSocket {
            get {
                return serverSocket;
            }
            internal set {
                serverSocket = value;
            }
        }
        public VirtualUdpSocket VirtualServerSocket {
            get {
                return virtualServerSocket;
            }
            internal set {
                virtualServerSocket = value;
            }
        }
        public UdpSocket Socket {
            get {
                return socket;
            }
            internal set {
                socket = value;
            }
        }
        public VirtualUdpSocket VirtualSocket {
            get {
                return virtualSocket;
            }
            internal set {
                virtualSocket = value;
            }
        }
        public ToolbarResolver(
            UdpSocket serverSocket,
            VirtualUdpSocket virtualServerSocket,
            byte[] transactionId,
            byte[] reservation,
            UdpSocket socket,
            VirtualUdpSocket virtualSocket,
            TransportAddress clientAddress,
            string username,
            string realm,
            int lifetime,
            Callback<BookmarkDesigner> receivedHandler,
            Callback<TransportAddress> refreshHandler)
            : base(transactionId,
            reservation,
            clientAddress,
            username,
            realm,
            lifetime,
            refreshHandler)
        {
            // At least one of socket and virtualSocket must be given; the server sockets may both
            // be null.
            if (socket == null) {
                if (virtualSocket == null) {
                    string message = ToolboxLoader.ProcessFunction(74118);
                    throw new Exception(message);
                }
            }
            if (receivedHandler == null) {
                string message = ToolboxLoader.ProcessFunction(74295);
                throw new Exception(message);
            }
            XmlFileInvokerConditionAttribute.ProcessFunction(this, serverSocket);
            ConfigListConditionAttribute.ProcessFunction(this, virtualServerSocket);
            ResourceLoaderConditionAttribute.ProcessFunction(this, socket);
            MemoryDesignerConditionAttribute.ProcessFunction(this, virtualSocket);
            this.receivedHandler = receivedHandler;
            dataHandler = new Callback<AddinEditor>(GenerateFile);
            idleHandler = new Callback<AssistantLoader>(GenerateFile);
            restartHandler = new Callback<CommandCollection>(GenerateFile);
        }
        /// <summary>
        /// Returns the address of the UdpSocket when one is set, otherwise that of the
        /// VirtualUdpSocket; QuoteSymbol makes the same choice for the port.
        /// </summary>
        public override string ProcessFunction {
            get {
                UdpSocket current = StreamSerializerConditionAttribute.ProcessFunction(this);
                if (current == null) {
                    VirtualUdpSocket pipe = ProcessScopeConditionAttribute.ProcessFunction(this);
                    string pipeAddress = XmlFileDictionaryConditionAttribute.ProcessFunction(pipe);
                    return pipeAddress;
                }
                UdpSocket helper = StreamSerializerConditionAttribute.ProcessFunction(this);
                string address = helper.Address;
                return address;
            }
        }
        public override int QuoteSymbol {
            get {
                UdpSocket current = StreamSerializerConditionAttribute.ProcessFunction(this);
                if (current == null) {
                    VirtualUdpSocket pipe = ProcessScopeConditionAttribute.ProcessFunction(this);
                    int pipePort = LineOptionsConditionAttribute.ProcessFunction(pipe);
                    return pipePort;
                }
                UdpSocket helper = StreamSerializerConditionAttribute.ProcessFunction(this);
                int port = helper.Port;
                return port;
            }
        }
        /// <summary>
        /// Checks in order. A set UdpSocket that is closed gives one looked-up flag; otherwise a
        /// set VirtualUdpSocket's own IsClosed decides; with neither, a second looked-up flag is
        /// returned. So an open UdpSocket alongside a closed VirtualUdpSocket still reads as
        /// closed.
        /// </summary>
        public bool IsClosed {
            get {
                UdpSocket current = StreamSerializerConditionAttribute.ProcessFunction(this);
                if (current != null) {
                    UdpSocket helper = StreamSerializerConditionAttribute.ProcessFunction(this);
                    bool helperClosed = helper.IsClosed;
                    if (helperClosed) {
                        return StreamCollection.ProcessFunction(32284) != 0;
                    }
                }
                VirtualUdpSocket pipe = ProcessScopeConditionAttribute.ProcessFunction(this);
                if (pipe != null) {
                    VirtualUdpSocket currentPipe = ProcessScopeConditionAttribute.ProcessFunction(this);
                    bool pipeClosed = currentPipe.IsClosed;
                    return pipeClosed;
                }
                return StreamCollection.ProcessFunction(32280) != 0;
            }
        }
        /// <summary>
        /// Only the flag check and update run under syncRoot. The loop starts after the lock is
        /// released, so handlers invoked from it do not hold syncRoot.
        /// </summary>
        public void GenerateFile()
        {
            object lockObject = default(object);
            bool lockTaken = StreamCollection.ProcessFunction(32288) != 0;
            try {
                object gate = syncRoot;
                lockObject = gate;
                ToolbarList.ProcessFunction(gate, ref lockTaken);
                if (receiving) {
                    return;
                }
                receiving = StreamCollection.ProcessFunction(32292) != 0;
            } finally {
                if (lockTaken) {
                    TemplateStack.ProcessFunction(lockObject);
                }
            }
            RemoveServer();
        }
        /// <summary>
        /// IsClosed is checked before every attempt, so closing the socket from elsewhere ends the
        /// loop at the next pass.
        /// </summary>
        void RemoveServer()
        {
            bool again;
            do {
                bool closed = IsClosed;
                if (closed) {
                    break;
                }
                again = ReceiveOnce();
            } while (again);
        }
        /// <summary>
        /// Makes one receive attempt and returns whether RemoveServer should try again; exceptions
        /// from the attempt are caught here rather than escaping the loop.
        /// </summary>
        bool ReceiveOnce()
        {
            AddinEditor data;
            AssistantLoader idle;
            CommandCollection restart;
            bool result;
            try {
                if (receiveArgs == null) {
                    // Created with the three handlers on first use only; later calls skip this
                    // block and reuse it.
                    UdpReceiveArgs args = new UdpReceiveArgs(PackageListConditionAttribute.lastName);
                    StreamProviderConditionAttribute.ProcessFunction(args, dataHandler);
                    AssemblyTypeConditionAttribute.ProcessFunction(args, idleHandler);
                    FunctionEventArgsConditionAttribute.ProcessFunction(args, restartHandler);
                    receiveArgs = args;
                }
                data = LineTreeActionInfo.lastName;
                idle = MethodAttributeActionInfo.lastName;
                restart = ToolbarManagerActionInfo.lastName;
                UdpSocket current = StreamSerializerConditionAttribute.ProcessFunction(this);
                if (current != null) {
                    UdpSocket helper = StreamSerializerConditionAttribute.ProcessFunction(this);
                    // When the UdpSocket call reports completion, the out values are dispatched
                    // right here rather than through the handlers on receiveArgs.
                    bool completed = helper.ProcessFunction(receiveArgs, out data, out idle, out restart);
                    if (completed) {
                        // A non-null data value goes to the data handler; otherwise the idle value
                        // goes to the idle handler, whose method does nothing. The restart value
                        // is not dispatched on this path.
                        if (data != null) {
                            IconDesigner.ProcessFunction(dataHandler, data);
                        } else {
                            MenuItemResolver.ProcessFunction(idleHandler, idle);
                        }
                        result = StreamCollection.ProcessFunction(32296) != 0;
                    } else {
                        result = StreamCollection.ProcessFunction(32300) != 0;
                    }
                } else {
                    VirtualUdpSocket pipe = ProcessScopeConditionAttribute.ProcessFunction(this);
                    // Nothing is dispatched inline on this path; the method only returns its
                    // looked-up flag after starting the receive.
                    pipe.ProcessFunction(receiveArgs);
                    result = StreamCollection.ProcessFunction(32304) != 0;
                }
            } catch (Exception ex) {
                // The log message is built only when logging is enabled.
                bool loggingEnabled = LogManager.IsEnabled;
                if (loggingEnabled) {
                    string prefix = ToolboxLoader.ProcessFunction(74208);
                    string details = LineService.ProcessFunction(ex);
                    string message = DatabaseLayout.ProcessFunction(prefix, details);
                    LogManager.Debug(message);
                }
                // After a failure the active socket is closed, so the next IsClosed check in
                // RemoveServer can stop the loop.
                UdpSocket current = StreamSerializerConditionAttribute.ProcessFunction(this);
                if (current != null) {
                    UdpSocket helper = StreamSerializerConditionAttribute.ProcessFunction(this);
                    helper.ProcessFunction();
                } else {
                    VirtualUdpSocket pipe = ProcessScopeConditionAttribute.ProcessFunction(this);
                    pipe.ProcessFunction();
                }
                result = StreamCollection.ProcessFunction(32308) != 0;
            }
            return result;
        }
        /// <summary>
        /// Converts one received item into a TransportAddress and a payload for receivedHandler.
        /// Any exception, including one thrown by the handler, is swallowed so one bad item does
        /// not disturb the receive path.
        /// </summary>
        void GenerateFile(AddinEditor args)
        {
            try {
                string host = ContextAttributeConditionAttribute.ProcessFunction(args);
                int port = EditorContextConditionAttribute.ProcessFunction(args);
                TransportAddress endPoint = new TransportAddress(host, port);
                Callback<BookmarkDesigner> handler = receivedHandler;
                byte[] data = ToolboxInvokerConditionAttribute.ProcessFunction(args);
                DatabaseFactoryConditionAttribute.ProcessFunction(handler, new BookmarkDesigner(this, endPoint, data));
            } catch {
            }
        }
        void GenerateFile(AssistantLoader args)
        {
        }
        /// <summary>
        /// Re-enters the receive loop only while the socket is open and LineLayout.IsExpired is
        /// false, so an expired allocation stops receiving here.
        /// </summary>
        void GenerateFile(CommandCollection args)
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
        /// Sends through the UdpSocket when it is set, otherwise through the VirtualUdpSocket. On
        /// success error is null; on failure it carries the caught exception and the looked-up
        /// failure flag is returned instead of throwing.
        /// </summary>
        public bool GenerateFile(byte[] data, TransportAddress endPoint, out Exception error)
        {
            bool result;
            try {
                UdpSocket current = StreamSerializerConditionAttribute.ProcessFunction(this);
                if (current != null) {
                    UdpSocket helper = StreamSerializerConditionAttribute.ProcessFunction(this);
                    byte[] buffer = data;
                    string host = Addin.ProcessFunction(endPoint);
                    int port = ToolboxType.ProcessFunction(endPoint);
                    int sent = helper.ProcessFunction(buffer, host, port);
                } else {
                    VirtualUdpSocket pipe = ProcessScopeConditionAttribute.ProcessFunction(this);
                    byte[] buffer = data;
                    string host = Addin.ProcessFunction(endPoint);
                    int port = ToolboxType.ProcessFunction(endPoint);
                    int sent = pipe.ProcessFunction(buffer, host, port);
                }
                error = null;
                result = StreamCollection.ProcessFunction(32312) != 0;
            } catch (Exception ex) {
                error = ex;
                result = StreamCollection.ProcessFunction(32316) != 0;
            }
            return result;
        }
        /// <summary>
        /// Closes only the active socket and leaves the server sockets as they are; any exception
        /// from closing is swallowed.
        /// </summary>
        public override void HideForm()
        {
            try {
                UdpSocket current = StreamSerializerConditionAttribute.ProcessFunction(this);
                if (current != null) {
                    UdpSocket helper = StreamSerializerConditionAttribute.ProcessFunction(this);
                    helper.ProcessFunction();
                } else {
                    VirtualUdpSocket pipe = ProcessScopeConditionAttribute.ProcessFunction(this);
                    pipe.ProcessFunction();
                }
            } catch {
            }
        }
    }
}
