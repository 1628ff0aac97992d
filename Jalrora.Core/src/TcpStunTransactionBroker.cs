/*
 * Carries request and response messages over a TcpSocket or an EmulatedDatagramSocket, and pairs
 * each incoming reply with the request that produced it. SendRequest stores each outgoing request
 * in pendingRequests under a string built from its key bytes, passes the payload through
 * EncryptData and starts an asynchronous send. OnDataReceived runs DecryptMessage on every
 * received buffer and looks the message up under the same string. A matched reply goes through
 * HandleResponse and ParseResponse; unmatched messages and unparsable bytes go to other handlers;
 * the Raise methods report each outcome to callbacks carried on the request or response object.
 * Start must be called to begin receiving, and OnReceiveEnded re-arms each receive until IsClosed
 * reports closure.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Security.Cryptography;

namespace Jalrora.Core
{
    sealed class TcpStunTransactionBroker : RegistryType
    {
        /// <summary>
        /// Outstanding requests, keyed by the string form of their key bytes. SendRequest writes
        /// them, OnDataReceived reads them and RemovePendingRequest deletes them, each time under
        /// pendingRequestsLock, because send completions and receive callbacks can run apart from
        /// the caller's thread.
        /// </summary>
        Dictionary<string, NetworkCollection> pendingRequests = new Dictionary<string, NetworkCollection>();
        /// <summary>
        /// These receive delegates are built once in the constructor and hooked into receiveArgs
        /// only when that object is first created.
        /// </summary>
        Callback<ConditionTree> dataReceivedHandler;
        Callback<EmulatorLoader> receiveProgressHandler;
        Callback<PageEditor> receiveEndedHandler;
        object pendingRequestsLock = new object();
        /// <summary>
        /// Read and written only inside startLock, so a single caller of Start gets past the check
        /// and begins receiving.
        /// </summary>
        bool isStarted;
        /// <summary>
        /// Created by the first BeginReceive and reused by every later receive, so the handlers are
        /// attached to it once.
        /// </summary>
        BitmapConverter receiveArgs;
        object startLock = new object();

        ResourceScope tunnelProtocol;

        internal ResourceScope Protocol
        {
            get
            {
                return tunnelProtocol;
            }
            private set
            {
                tunnelProtocol = value;
            }
        }

        Callback<NetworkCollection> sendRequestHandler;
        internal Callback<NetworkCollection> OnSendRequest
        {
            get
            {
                return sendRequestHandler;
            }
            set
            {
                sendRequestHandler = value;
            }
        }

        Callback<ActivityHelper> sendResponseHandler;
        internal Callback<ActivityHelper> OnSendResponse
        {
            get
            {
                return sendResponseHandler;
            }
            set
            {
                sendResponseHandler = value;
            }
        }

        BookmarkSet<byte[], TransportAddress, TransportAddress> sendDataHandler;
        internal BookmarkSet<byte[], TransportAddress, TransportAddress> OnSendData
        {
            get
            {
                return sendDataHandler;
            }
            set
            {
                sendDataHandler = value;
            }
        }

        BookmarkSet<StunMessage, TransportAddress, bool> stunRequestHandler;
        internal BookmarkSet<StunMessage, TransportAddress, bool> OnSTUNRequest
        {
            get
            {
                return stunRequestHandler;
            }
            set
            {
                stunRequestHandler = value;
            }
        }

        BookmarkSet<StunMessage, TransportAddress, bool> stunResponseHandler;
        internal BookmarkSet<StunMessage, TransportAddress, bool> OnSTUNResponse
        {
            get
            {
                return stunResponseHandler;
            }
            set
            {
                stunResponseHandler = value;
            }
        }

        BookmarkSet<byte[], TransportAddress, bool> dataHandler;
        internal BookmarkSet<byte[], TransportAddress, bool> OnData
        {
            get
            {
                return dataHandler;
            }
            set
            {
                dataHandler = value;
            }
        }

        EmulatedDatagramSocket virtualSocketValue;
        public EmulatedDatagramSocket VirtualSocket
        {
            get
            {
                return virtualSocketValue;
            }
            private set
            {
                virtualSocketValue = value;
            }
        }

        TcpSocket socketValue;
        public TcpSocket Socket
        {
            get
            {
                return socketValue;
            }
            private set
            {
                socketValue = value;
            }
        }

        /// <summary>
        /// A closed TcpSocket decides the answer at once from a constant. Otherwise the IsClosed
        /// state of the object from StubSerializer is used when it exists, with a constant as the
        /// last fallback. An open Socket therefore does not end the check; it falls through to the
        /// StubSerializer branch.
        /// </summary>
        public bool IsClosed
        {
            get
            {
                if (Socket != null && Socket.IsClosed)
                {
                    return StreamCollection.ProcessFunction(10912) != 0;
                }
                if (StubSerializer.ProcessFunction(this) != null)
                {
                    return StubSerializer.ProcessFunction(this).IsClosed;
                }
                return StreamCollection.ProcessFunction(10908) != 0;
            }
        }

        /// <summary>
        /// At least one of socket and virtualSocket must be given. protocol is stored as passed,
        /// with no check.
        /// </summary>
        public TcpStunTransactionBroker(TcpSocket socket, EmulatedDatagramSocket virtualSocket, ResourceScope protocol)
            :base()
        {
            // OnDataReceived takes the sender's address from Socket when it is set and from
            // VirtualSocket otherwise, so a broker with neither could not name who sent a message.
            if (socket == null && virtualSocket == null)
            {
                string errorString_Null_Stuff = ToolboxLoader.ProcessFunction(22586);
                throw new Exception(errorString_Null_Stuff);
            }
            Protocol = protocol;
            Socket = socket;
            VirtualSocket = virtualSocket;
            dataReceivedHandler = new Callback<ConditionTree>(OnDataReceived);
            receiveProgressHandler = new Callback<EmulatorLoader>(OnReceiveProgress);
            receiveEndedHandler = new Callback<PageEditor>(OnReceiveEnded);
        }

        /// <summary>
        /// Null throws. A request refused by CanSendRequest is dropped without any callback and is
        /// never stored. Every other path ends in an asynchronous send or in a failure followed by
        /// a completion.
        /// </summary>
        public void SendRequest(NetworkCollection wrapper)
        {
            if (wrapper == null)
            {
                string errorString_Wrapper = ToolboxLoader.ProcessFunction(21693);
                Exception exception_Wrapper = DirectoryInfo.ProcessFunction(errorString_Wrapper);
                throw exception_Wrapper;
            }
            if (CanSendRequest(wrapper))
            {
                Exception error = null;
                try
                {
                    // A closed tunnel fails the request without sending. The failure and
                    // completion callbacks still run, so the caller learns the outcome the same
                    // way as for a failed send.
                    if (IsClosed)
                    {
                        string errorString_ClosedTunnel = ToolboxLoader.ProcessFunction(21756);
                        Exception exception_ClosedTunnel = DirectoryInfo.ProcessFunction(errorString_ClosedTunnel);
                        error = exception_ClosedTunnel;
                        RaiseRequestFailed(wrapper, PluginProvider.ProcessFunction(
                            ToolboxLoader.ProcessFunction(21785) + LineService.ProcessFunction(error), error), StreamCollection.ProcessFunction(10916) != 0);
                        RaiseRequestCompleted(wrapper);
                    }
                    else
                    {
                        byte[] requestBytes = DialogOptions.ProcessFunction(FormHelper.ProcessFunction(wrapper));
                        string requestString = StubCollection.ProcessFunction(requestBytes);
                        // The request is registered before the send starts, so a reply handled by
                        // OnDataReceived can already find it. Any later failure removes the entry
                        // again through RaiseRequestFailed.
                        object lock1 = pendingRequestsLock;
                        lock (lock1)
                        {
                            pendingRequests[requestString] = wrapper;
                        }
                        // EncryptData may replace both the payload and the destination address, so
                        // the values sent are its outputs rather than the request's own.
                        byte[] encryptedData = FormHelper.ProcessFunction(wrapper).QuoteSymbol();
                        TransportAddress context = ActivityResolver.ProcessFunction(wrapper);
                        TransportAddress myContext = PluginSite.ProcessFunction(wrapper);
                        EncryptData(encryptedData, context, myContext, out encryptedData, out context);
                        // The request travels with the send arguments, so OnRequestSent and
                        // OnRequestFailed can recover it from the finished operation.
                        OptionsAttribute sendArgs = new OptionsAttribute(encryptedData, wrapper);
                        AddinCollection.ProcessFunction(sendArgs, new Callback<ConnectionInfo>(OnRequestSent));
                        EditorManager.ProcessFunction(sendArgs, new Callback<StreamHelper>(OnRequestFailed));
                        // The send uses the object from DeploymentList when present and otherwise
                        // the one from StubSerializer; SendResponse and BeginReceive choose the
                        // same way.
                        if (DeploymentList.ProcessFunction(this) != null)
                        {
                            DeploymentList.ProcessFunction(this).ProcessFunction(sendArgs);
                        }
                        else
                        {
                            StubSerializer.ProcessFunction(this).SendAsync(sendArgs);
                        }
                    }
                }
                catch (Exception internalError)
                {
                    // An exception while preparing or starting the send is reported like a closed
                    // tunnel: failure first, which drops the pending entry, then completion.
                    RaiseRequestFailed(wrapper, PluginProvider.ProcessFunction(
                        ToolboxLoader.ProcessFunction(21785) + LineService.ProcessFunction(internalError), internalError), StreamCollection.ProcessFunction(10924) != 0);
                    RaiseRequestCompleted(wrapper);
                }
            }
        }

        /// <summary>
        /// A finished send only notifies the handler from ActivityToken. The request stays pending
        /// until OnDataReceived matches a reply or a failure removes it, so no completion is raised
        /// here.
        /// </summary>
        void OnRequestSent(ConnectionInfo asyncResult)
        {
            NetworkCollection wrapper = SolutionManagerActionInfo.ProcessFunction(FormSite.ProcessFunction(asyncResult));
            ActivityToken.ProcessFunction(this).Invoke(wrapper);
        }

        /// <summary>
        /// If the tunnel has closed by the time the send fails, the closed-tunnel error replaces
        /// the operation's own error, and the message uses the same resource text as the
        /// synchronous failure in SendRequest.
        /// </summary>
        void OnRequestFailed(StreamHelper asyncResult)
        {
            NetworkCollection wrapper = SolutionManagerActionInfo.ProcessFunction(FormSite.ProcessFunction(asyncResult));
            Exception internalError = DockingPaneService.ProcessFunction(asyncResult);
            if (IsClosed)
            {
                string errorString_ClosedTunnel = ToolboxLoader.ProcessFunction(21756);
                Exception exception_ClosedTunnel = DirectoryInfo.ProcessFunction(errorString_ClosedTunnel);
                internalError = exception_ClosedTunnel;
            }
            RaiseRequestFailed(wrapper, PluginProvider.ProcessFunction(
                ToolboxLoader.ProcessFunction(21785) + LineService.ProcessFunction(internalError), internalError), StreamCollection.ProcessFunction(10928) != 0);
            RaiseRequestCompleted(wrapper);
        }

        /// <summary>
        /// Same flow as SendRequest, but with no CanSendRequest check. Responses are never stored
        /// in pendingRequests, so nothing waits on them, and success is reported from
        /// OnResponseSent.
        /// </summary>
        public void SendResponse(ActivityHelper wrapper)
        {
            if (wrapper == null)
            {
                string errorString_SendResponse_ParameterWasNull = ToolboxLoader.ProcessFunction(21840);
                Exception exception_SendResponse_ParameterWasNull = DirectoryInfo.ProcessFunction(errorString_SendResponse_ParameterWasNull);
                throw exception_SendResponse_ParameterWasNull;
            }
            try
            {
                if (IsClosed)
                {
                    string errorString_TunnelIsClosed = ToolboxLoader.ProcessFunction(21756);
                    Exception exception_TunnelIsClosed = DirectoryInfo.ProcessFunction(errorString_TunnelIsClosed);
                    Exception error = exception_TunnelIsClosed;
                    RaiseResponseFailed(wrapper, PluginProvider.ProcessFunction(
                        ToolboxLoader.ProcessFunction(21905) + LineService.ProcessFunction(error), error));
                    RaiseResponseCompleted(wrapper);
                }
                else
                {
                    // The message bytes and both addresses go through EncryptData just as for
                    // requests.
                    byte[] encryptedData = ReferenceScope.ProcessFunction(wrapper).QuoteSymbol();
                    TransportAddress context = PartitionInfo.ProcessFunction(wrapper);
                    TransportAddress myContext = ContextContext.ProcessFunction(wrapper);
                    EncryptData(encryptedData, context, myContext, out encryptedData, out context);
                    OptionsAttribute sendArgs = new OptionsAttribute(encryptedData, wrapper);
                    AddinCollection.ProcessFunction(sendArgs, new Callback<ConnectionInfo>(OnResponseSent));
                    EditorManager.ProcessFunction(sendArgs, new Callback<StreamHelper>(OnResponseFailed));
                    if (DeploymentList.ProcessFunction(this) != null)
                    {
                        DeploymentList.ProcessFunction(this).ProcessFunction(sendArgs);
                    }
                    else
                    {
                        StubSerializer.ProcessFunction(this).SendAsync(sendArgs);
                    }
                }
            }
            catch (Exception internalError)
            {
                RaiseResponseFailed(wrapper, PluginProvider.ProcessFunction(
                    ToolboxLoader.ProcessFunction(21905) + LineService.ProcessFunction(internalError), internalError));
                RaiseResponseCompleted(wrapper);
            }
        }

        /// <summary>
        /// Unlike OnRequestSent, a finished response send ends the exchange. The handler from
        /// ControlService, then the sent callback, then the completion callback run in that order.
        /// </summary>
        void OnResponseSent(ConnectionInfo asyncResult)
        {
            ActivityHelper wrapper = ContextHelperActionInfo.ProcessFunction(FormSite.ProcessFunction(asyncResult));
            ControlService.ProcessFunction(this).Invoke(wrapper);
            RaiseResponseSent(wrapper);
            RaiseResponseCompleted(wrapper);
        }

        /// <summary>
        /// Mirrors OnRequestFailed, but the failure text comes from a different resource than the
        /// synchronous failure in SendResponse.
        /// </summary>
        void OnResponseFailed(StreamHelper asyncResult)
        {
            ActivityHelper wrapper = ContextHelperActionInfo.ProcessFunction(FormSite.ProcessFunction(asyncResult));
            Exception internalError = DockingPaneService.ProcessFunction(asyncResult);
            if (IsClosed)
            {
                string errorString_ClosedTunnel = ToolboxLoader.ProcessFunction(21756);
                Exception exception_ClosedTunnel = DirectoryInfo.ProcessFunction(errorString_ClosedTunnel);
                internalError = exception_ClosedTunnel;
            }
            RaiseResponseFailed(wrapper, PluginProvider.ProcessFunction(
                ToolboxLoader.ProcessFunction(21962) + LineService.ProcessFunction(internalError), internalError));
            RaiseResponseCompleted(wrapper);
        }

        /// <summary>
        /// When myContext is set, the payload is wrapped. A new CommandDesigner receives a Form
        /// built from context and from data read off the CommandDesigner itself, then a
        /// ViewDictionary holding the original bytes. Its serialized bytes become the output, and
        /// the outgoing address becomes myContext. When myContext is null, both inputs pass through
        /// unchanged. DecryptMessage reads the ViewDictionary and Form back out on receipt.
        /// </summary>
        void EncryptData(byte[] encryptedData, TransportAddress context, TransportAddress myContext, out byte[] decryptedData, out TransportAddress decryptedContext)
        {
            if (myContext != null)
            {
                CommandDesigner encryptSecurity = new CommandDesigner();
                encryptSecurity.ProcessFunction(new Form(Addin.ProcessFunction(context), ToolboxType.ProcessFunction(context), DialogOptions.ProcessFunction(encryptSecurity)));
                encryptSecurity.ProcessFunction(new ViewDictionary(encryptedData));
                decryptedData = encryptSecurity.QuoteSymbol();
                decryptedContext = myContext;
            }
            else
            {
                decryptedData = encryptedData;
                decryptedContext = context;
            }
        }

        /// <summary>
        /// Parses the buffer as a StunMessage. If ImageOptionsActionInfo yields a value for it, the
        /// message is treated as a wrapper: the inner bytes come from its ViewDictionary, the
        /// sender address from its Form, and the inner bytes are parsed again. Any exception is
        /// swallowed, and the outer buffer and address are returned, with isRawData taken from a
        /// different constant than on the unwrapped path.
        /// </summary>
        StunMessage DecryptMessage(byte[] encryptedData, TransportAddress encryptedContext, out byte[] decryptedData, out TransportAddress decryptedContext, out bool isRawData)
        {
            // This starting value is returned when the first parse throws. OnDataReceived sends a
            // null result's bytes to the handler from ContextOptions instead of treating them as a
            // message.
            StunMessage tunnelMessageObject = NetworkSetActionInfo.lastName;
            try
            {
                StunMessage genericTunnelMessageObject = StunMessage.ProcessFunction(encryptedData);
                tunnelMessageObject = genericTunnelMessageObject;
                if (ImageOptionsActionInfo.ProcessFunction(tunnelMessageObject) != null)
                {
                    ViewDictionary encryptionSecurity = tunnelMessageObject.bol();
                    Form myEncryptionSecurity = tunnelMessageObject.bor();
                    decryptedData = ResourceTable.ProcessFunction(encryptionSecurity);
                    decryptedContext = new TransportAddress(DialogToken.ProcessFunction(myEncryptionSecurity), TemplateDesigner.ProcessFunction(myEncryptionSecurity));
                    isRawData = StreamCollection.ProcessFunction(10932) != 0;
                    // If this second parse throws, the catch path returns the outer buffer and
                    // address, but tunnelMessageObject still holds the outer message parsed
                    // before.
                    tunnelMessageObject = StunMessage.ProcessFunction(decryptedData);
                    return tunnelMessageObject;
                }
            }
            catch { }
            decryptedData = encryptedData;
            decryptedContext = encryptedContext;
            isRawData = StreamCollection.ProcessFunction(10936) != 0;
            return tunnelMessageObject;
        }

        /// <summary>
        /// The flag is set inside the lock, but the receive starts outside it, so startLock is
        /// never held during I/O.
        /// </summary>
        public void Start()
        {
            object lock1 = startLock;
            lock (lock1)
            {
                if (isStarted)
                {
                    return;
                }
                isStarted = StreamCollection.ProcessFunction(10944) != 0;
            }
            TryBeginReceive();
        }

        /// <summary>
        /// Every receive start passes this check, including the restart from OnReceiveEnded, so
        /// receiving stops once IsClosed reports closure.
        /// </summary>
        void TryBeginReceive()
        {
            if (!IsClosed)
            {
                BeginReceive();
            }
        }

        /// <summary>
        /// Receives go through the object from DeploymentList when present and otherwise through
        /// the one from StubSerializer. A failure to start is logged when
        /// LogManager.get_ProcessFunction() holds, and then the same object is closed.
        /// </summary>
        void BeginReceive()
        {
            try
            {
                // avoid sending null tunnelEventObject
                if (receiveArgs == null)
                {
                    BitmapConverter newReceiveArgs = new BitmapConverter(PackageListConditionAttribute.lastName);
                    TreeNodeInvoker.ProcessFunction(newReceiveArgs, dataReceivedHandler);
                    ContextSite.ProcessFunction(newReceiveArgs, receiveProgressHandler);
                    ToolbarCollection.ProcessFunction(newReceiveArgs, receiveEndedHandler);
                    receiveArgs = newReceiveArgs;
                }
                if (DeploymentList.ProcessFunction(this) != null)
                {
                    DeploymentList.ProcessFunction(this).Receive(receiveArgs);
                }
                else StubSerializer.ProcessFunction(this).ReceiveAsync(receiveArgs);
            }
            catch (Exception e)
            {
                if (LogManager.get_ProcessFunction())
                {
                    string errorString = ToolboxLoader.ProcessFunction(22033) + LineService.ProcessFunction(e);
                    LogManager.Debug(errorString);
                }
                if (DeploymentList.ProcessFunction(this) != null) DeploymentList.ProcessFunction(this).Close();
                else StubSerializer.ProcessFunction(this).Close();
            }
        }

        /// <summary>
        /// Entry point for every finished receive. It works out the sender, unwraps the data, and
        /// then dispatches to one of three paths: raw data, unmatched message, or matched reply.
        /// </summary>
        void OnDataReceived(ConditionTree encryptedTunnelMessageObject)
        {
            NetworkCollection wrapper;
            bool isRawData = false;
            byte[] encryptedData = BitmapDictionary.ProcessFunction(encryptedTunnelMessageObject);
            byte[] messageBytes;
            String token;
            int streamID;
            TransportAddress encryptedContext;
            TransportAddress decryptedContext;
            StunMessage tunnelProtocolMessageObject;
            // The sender's address comes from Socket's remote IP and port when Socket is set,
            // otherwise from the values TemplateFactory and ImageManager read from VirtualSocket.
            token = (Socket == null)? TemplateFactory.ProcessFunction(VirtualSocket) : Socket.RemoteIPAddress;
            streamID = (Socket == null)? ImageManager.ProcessFunction(VirtualSocket) : Socket.RemotePort;
            encryptedContext = new TransportAddress(token, streamID);
            tunnelProtocolMessageObject = DecryptMessage(encryptedData, encryptedContext, out messageBytes, out decryptedContext, out isRawData);
            // The bytes did not yield a message, so they go to the raw-data handler with the
            // address DecryptMessage returned.
            if (tunnelProtocolMessageObject == null)
            {
                ContextOptions.ProcessFunction(this).Invoke(messageBytes, decryptedContext, isRawData);
                return;
            }
            // The received message's key bytes are turned into a string the same way as in
            // SendRequest, which finds the request it answers.
            byte[] token1 = DialogOptions.ProcessFunction(tunnelProtocolMessageObject);
            String responseString = StubCollection.ProcessFunction(token1);
            wrapper = BuilderStreamActionInfo.lastName;
            object lock1 = pendingRequestsLock;
            lock (lock1)
            {
                // If the lookup reports failure, wrapper is reset again, so the check below sees
                // the reset value and not whatever the call left in it.
                if (!ConfigDesigner.ProcessFunction(pendingRequests, responseString, ref wrapper))
                {
                    wrapper = BuilderStreamActionInfo.lastName;
                }
            }
            // With no matching request, the message is passed to the handler from AspectToken only
            // when OutlineDesignerActionInfo yields a value for it; otherwise it is dropped.
            if (wrapper == null)
            {
                if (OutlineDesignerActionInfo.ProcessFunction(tunnelProtocolMessageObject) != null)
                {
                    AspectToken.ProcessFunction(this).Invoke(tunnelProtocolMessageObject, decryptedContext, isRawData);
                }
                return;
            }
            // A matched message may also be handed to the handler from DiskStack before the usual
            // response handling.
            if (ReferenceEventArgsActionInfo.ProcessFunction(tunnelProtocolMessageObject) != null)
            {
                DiskStack.ProcessFunction(this).Invoke(tunnelProtocolMessageObject, decryptedContext, isRawData);
            }
            // Completion is raised after HandleResponse whether the reply passed or failed its
            // checks.
            HandleResponse(wrapper, tunnelProtocolMessageObject, decryptedContext, isRawData);
            RaiseRequestCompleted(wrapper);
        }

        /// <summary>
        /// Progress notifications are ignored.
        /// </summary>
        void OnReceiveProgress(EmulatorLoader wrapper)
        {
        }

        /// <summary>
        /// Starting a new receive after each finished one turns single receives into a loop that
        /// runs until IsClosed.
        /// </summary>
        void OnReceiveEnded(PageEditor wrapper)
        {
            TryBeginReceive();
        }

        /// <summary>
        /// Returns null for an acceptable reply, or an exception for the first check that fails. If
        /// the request has a value from OutlineDesignerActionInfo, the reply must have one from
        /// ReferenceEventArgsActionInfo, or a TreeNodeHelper error is returned. Then the key bytes
        /// are compared, and then the reply is tested for an error value.
        /// </summary>
        Exception ParseResponse(NetworkCollection wrapper, StunMessage tunnelMessageObject, TransportAddress decryptedContext)
        {
            if (OutlineDesignerActionInfo.ProcessFunction(FormHelper.ProcessFunction(wrapper)) != null)
            {
                if (ReferenceEventArgsActionInfo.ProcessFunction(tunnelMessageObject) == null)
                {
                    string errorString_TunnelIDMismatched = ToolboxLoader.ProcessFunction(22098);
                    return new TreeNodeHelper(errorString_TunnelIDMismatched);
                }
            }
            // The loop's start and step come from constants. At each visited position the
            // request's key byte must equal the reply's, and the first difference returns a
            // VectorService error.
            for (int i = StreamCollection.ProcessFunction(10956); i < DialogOptions.ProcessFunction(FormHelper.ProcessFunction(wrapper)).Length; i += StreamCollection.ProcessFunction(10960))
            {
                if (DialogOptions.ProcessFunction(FormHelper.ProcessFunction(wrapper))[i] != DialogOptions.ProcessFunction(tunnelMessageObject)[i])
                {
                    string errorString_PKMismatched = ToolboxLoader.ProcessFunction(22149);
                    return new VectorService(errorString_PKMismatched);
                }

            }
            // When the message's EditorStream value equals a constant, the reply carries an error
            // object read by bnv(). A null object gives a ProjectInvoker error.
            if ((int)EditorStream.ProcessFunction(tunnelMessageObject) == StreamCollection.ProcessFunction(10964))
            {
                XmlFileDictionary responseObject;
                responseObject = tunnelMessageObject.bnv();
                if (responseObject == null)
                {
                    string errorString_Null_Wrapper_ParseResponse = ToolboxLoader.ProcessFunction(22274);
                    return new ProjectInvoker(errorString_Null_Wrapper_ParseResponse);
                }

                VectorLayout responseException;
                // VectorLayout builds a specific exception from the code and the message when it
                // can. Otherwise a NodeTable joins the generic text, the code as rendered by
                // StreamConverter, and the code itself.
                responseException = VectorLayout.ProcessFunction(responseObject.get_QuoteSymbol(), tunnelMessageObject);
                if (responseException != null)
                {
                    return responseException;
                }

                string errorString_GenericErrorMessage = ToolboxLoader.ProcessFunction(22387);
                int resultCode = responseObject.get_QuoteSymbol();
                string errorString_ErrorMessage = errorString_GenericErrorMessage + StreamConverter.ProcessFunction(ref resultCode);

                return new NodeTable(errorString_ErrorMessage, responseObject.get_QuoteSymbol());                
            }
            // Any other reply passes every check.
            return null;
        }

        /// <summary>
        /// Sends a raw buffer without any request or response tracking. Null data or requestContext
        /// throws, and a closed tunnel returns a constant without sending. Any exception is logged
        /// when logging is on, closes the socket in use and returns another constant.
        /// </summary>
        public int SendData(byte[] data, TransportAddress requestContext, TransportAddress myRequestContext)
        {
            if (data == null)
            {
                string errorString_Null_SendData = ToolboxLoader.ProcessFunction(244);
                throw DirectoryInfo.ProcessFunction(errorString_Null_SendData);
            }
            if (requestContext == null)
            {
                string errorString_Null_RequestContext = ToolboxLoader.ProcessFunction(22488);
                throw DirectoryInfo.ProcessFunction(errorString_Null_RequestContext);
            }

            if (IsClosed)
            {
                return StreamCollection.ProcessFunction(10968);
            }

            try
            {
                // EncryptData overwrites data and requestContext, so the send, the handler and the
                // return value all see the wrapped form.
                EncryptData(data, requestContext, myRequestContext, out data, out requestContext);
                if (Socket != null)
                {
                    // The TcpSocket is used directly when present, unlike SendRequest and
                    // SendResponse, which choose between DeploymentList and StubSerializer.
                    Socket.ProcessFunction(data);
                }
                else StubSerializer.ProcessFunction(this).Send(data);
                // The handler from BookmarkHelper receives the bytes actually sent, the possibly
                // replaced address and the caller's original myRequestContext. The result is
                // FileAttributeConditionAttribute applied to those bytes.
                BookmarkHelper.ProcessFunction(this).Invoke(data, requestContext, myRequestContext);
                return (int)FileAttributeConditionAttribute.ProcessFunction(data);
            }
            catch (Exception ex)
            {
                if (LogManager.get_ProcessFunction())
                {
                    string errorString = ToolboxLoader.ProcessFunction(22535);
                    LogManager.Debug(errorString, ex);
                }
                if (Socket != null) Socket.Close();
                else StubSerializer.ProcessFunction(this).Close();
                return StreamCollection.ProcessFunction(10972);
            }
        }

        /// <summary>
        /// With no handler from MethodScope, the answer is a constant. Otherwise a FormService is
        /// filled with this broker, the request's message, its addresses and DeviceContext value,
        /// plus a flag set from a constant. The handler is invoked, and the flag it leaves, read
        /// through AspectEventArgs, is compared with a constant, so the handler can refuse the send
        /// by changing it.
        /// </summary>
        bool CanSendRequest(NetworkCollection wrapper)
        {
            if (MethodScope.ProcessFunction(wrapper) != null)
            {
                FormService sendingArgs = new FormService();
                MemoryProvider.ProcessFunction(sendingArgs, this);
                MethodType.ProcessFunction(sendingArgs, FormHelper.ProcessFunction(wrapper));
                ComponentConverter.ProcessFunction(sendingArgs, ActivityResolver.ProcessFunction(wrapper));
                PathResolver.ProcessFunction(sendingArgs, WindowList.ProcessFunction(wrapper));
                NodeInfo.ProcessFunction(sendingArgs, PluginSite.ProcessFunction(wrapper));
                PackageSite.ProcessFunction(sendingArgs, DeviceContext.ProcessFunction(wrapper));
                ResourceStream.ProcessFunction(sendingArgs, StreamCollection.ProcessFunction(10976) != 0);
                MethodScope.ProcessFunction(wrapper).Invoke(sendingArgs);
                return (AspectEventArgs.ProcessFunction(sendingArgs) ? 1 : 0) == StreamCollection.ProcessFunction(10980);
            }
            return StreamCollection.ProcessFunction(10984) != 0;
        }

        /// <summary>
        /// The pending entry is removed before any callback runs, so a late reply for a failed
        /// request finds nothing and takes the unmatched path in OnDataReceived. The callback runs
        /// only when the request carries one, and the log flag is passed through.
        /// </summary>
        void RaiseRequestFailed(NetworkCollection wrapper, Exception error, bool log)
        {
            RemovePendingRequest(FormHelper.ProcessFunction(wrapper));
            if (ActionDesigner.ProcessFunction(wrapper) != null)
            {
                ActivitySerializer failedArgs = new ActivitySerializer();
                BitmapFactory.ProcessFunction(failedArgs, this);
                BitmapInvoker.ProcessFunction(failedArgs, FormHelper.ProcessFunction(wrapper));
                TemplateScope.ProcessFunction(failedArgs, ActivityResolver.ProcessFunction(wrapper));
                DomainInvoker.ProcessFunction(failedArgs, WindowList.ProcessFunction(wrapper));
                EditorLayout.ProcessFunction(failedArgs, PartitionProvider.ProcessFunction(wrapper));
                ConditionOptions.ProcessFunction(failedArgs, PluginSite.ProcessFunction(wrapper));
                PackageSite.ProcessFunction(failedArgs, DeviceContext.ProcessFunction(wrapper));
                ProjectTree.ProcessFunction(failedArgs, error);
                QueueEditor.ProcessFunction(failedArgs, log);
                ActionDesigner.ProcessFunction(wrapper).Invoke(failedArgs);
            }
        }

        /// <summary>
        /// On success, the entry is removed and the response callback gets the message, the
        /// unwrapped sender address and isRawData. On failure, the error from ParseResponse goes to
        /// RaiseRequestFailed, which removes the entry too.
        /// </summary>
        void HandleResponse(NetworkCollection wrapper, StunMessage tunnelMessageObject, TransportAddress decryptedContext, bool isRawData)
        {
            Exception error = ParseResponse(wrapper, tunnelMessageObject, decryptedContext);
            if (error == null)
            {
                RemovePendingRequest(FormHelper.ProcessFunction(wrapper));
                if (MenuItemType.ProcessFunction(wrapper) != null)
                {
                    ControlCollection responseArgs = new ControlCollection();
                    DriveAttribute.ProcessFunction(responseArgs, this);
                    PcitureResolver.ProcessFunction(responseArgs, FormHelper.ProcessFunction(wrapper));
                    EmulatorLayout.ProcessFunction(responseArgs, ActivityResolver.ProcessFunction(wrapper));
                    ImageSite.ProcessFunction(responseArgs, WindowList.ProcessFunction(wrapper));
                    PcitureScope.ProcessFunction(responseArgs, PartitionProvider.ProcessFunction(wrapper));
                    XmlFileFactory.ProcessFunction(responseArgs, PluginSite.ProcessFunction(wrapper));
                    PackageSite.ProcessFunction(responseArgs, DeviceContext.ProcessFunction(wrapper));
                    AddinSerializer.ProcessFunction(responseArgs, tunnelMessageObject);
                    DockingPaneContext.ProcessFunction(responseArgs, isRawData);
                    AddinResolver.ProcessFunction(responseArgs, decryptedContext);
                    MenuItemType.ProcessFunction(wrapper).Invoke(responseArgs);
                }

                return;
            }
            RaiseRequestFailed(wrapper, error, StreamCollection.ProcessFunction(10988) != 0);
        }

        /// <summary>
        /// Builds the key string just as SendRequest and OnDataReceived do. The key is removed only
        /// when present, so a second call for the same request does nothing.
        /// </summary>
        void RemovePendingRequest(StunMessage tunnelProtocolMessageObject)
        {
            string hashString = StubCollection.ProcessFunction(DialogOptions.ProcessFunction(tunnelProtocolMessageObject));
            object lock1 = pendingRequestsLock;
            lock (lock1)
            {
                if (ComponentProvider.ProcessFunction(pendingRequests, hashString))
                {
                    FileScope.ProcessFunction(pendingRequests, hashString);
                }
            }
        }

        /// <summary>
        /// Called from the failure paths of SendRequest and OnRequestFailed, and after each matched
        /// reply in OnDataReceived. Nothing happens when the request carries no completion
        /// callback.
        /// </summary>
        void RaiseRequestCompleted(NetworkCollection wrapper)
        {
            if (LineStack.ProcessFunction(wrapper) != null)
            {
                ToolboxSerializer completedArgs = new ToolboxSerializer();
                StoreSerializer.ProcessFunction(completedArgs, this);
                ImageSettings.ProcessFunction(completedArgs, FormHelper.ProcessFunction(wrapper));
                ConditionSerializer.ProcessFunction(completedArgs, ActivityResolver.ProcessFunction(wrapper));
                StubAttribute.ProcessFunction(completedArgs, WindowList.ProcessFunction(wrapper));
                AssistantQueue.ProcessFunction(completedArgs, PartitionProvider.ProcessFunction(wrapper));
                SolutionSet.ProcessFunction(completedArgs, PluginSite.ProcessFunction(wrapper));
                PackageSite.ProcessFunction(completedArgs, DeviceContext.ProcessFunction(wrapper));
                LineStack.ProcessFunction(wrapper).Invoke(completedArgs);
            }
        }

        /// <summary>
        /// Response-side arguments carry the message, both addresses, the DeviceContext value and
        /// the error, but not this broker, unlike the request-side ones.
        /// </summary>
        void RaiseResponseFailed(ActivityHelper wrapper, Exception error)
        {
            if (MemoryEditor.ProcessFunction(wrapper) != null)
            {
                TemplateOptions failedArgs = new TemplateOptions();
                DiskEditor.ProcessFunction(failedArgs, ReferenceScope.ProcessFunction(wrapper));
                StoreToken.ProcessFunction(failedArgs, PartitionInfo.ProcessFunction(wrapper));
                XmlFileStream.ProcessFunction(failedArgs, ContextContext.ProcessFunction(wrapper));
                PackageSite.ProcessFunction(failedArgs, DeviceContext.ProcessFunction(wrapper));
                OptionsSerializer.ProcessFunction(failedArgs, error);
                MemoryEditor.ProcessFunction(wrapper).Invoke(failedArgs);
            }
        }

        /// <summary>
        /// Raised only from OnResponseSent, before RaiseResponseCompleted.
        /// </summary>
        void RaiseResponseSent(ActivityHelper wrapper)
        {
            if (CommandStack.ProcessFunction(wrapper) != null)
            {
                TemplateStream sentArgs = new TemplateStream();
                TemplateHelper.ProcessFunction(sentArgs, ReferenceScope.ProcessFunction(wrapper));
                ActivityStack.ProcessFunction(sentArgs, PartitionInfo.ProcessFunction(wrapper));
                ImageToken.ProcessFunction(sentArgs, ContextContext.ProcessFunction(wrapper));
                PackageSite.ProcessFunction(sentArgs, DeviceContext.ProcessFunction(wrapper));
                CommandStack.ProcessFunction(wrapper).Invoke(sentArgs);
            }
        }

        /// <summary>
        /// Raised on every response outcome: after the sent callback, after an asynchronous
        /// failure, or after a synchronous failure in SendResponse.
        /// </summary>
        void RaiseResponseCompleted(ActivityHelper wrapper)
        {
            if (DeploymentStream.ProcessFunction(wrapper) != null)
            {
                StreamToken completedArgs = new StreamToken();
                DiskResolver.ProcessFunction(completedArgs, ReferenceScope.ProcessFunction(wrapper));
                ClientDictionary.ProcessFunction(completedArgs, PartitionInfo.ProcessFunction(wrapper));
                TextFileTree.ProcessFunction(completedArgs, ContextContext.ProcessFunction(wrapper));
                PackageSite.ProcessFunction(completedArgs, DeviceContext.ProcessFunction(wrapper));
                DeploymentStream.ProcessFunction(wrapper).Invoke(completedArgs);
            }
        }
        /// <summary>
        /// Sends the transaction; same as SendRequest.
        /// </summary>
        internal void ProcessFunction(NetworkCollection e)
        {
            SendRequest(e);
        }
    }
}
