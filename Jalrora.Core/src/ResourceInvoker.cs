/*
 * Keeps a client's allocation on a relay server alive and sends requests through a transaction
 * broker obtained from this client. The constructor stores the server end points and credentials
 * through helper calls, can borrow the broker and a host candidate's local preference from an
 * existing client, and sets the first due time. The three public QuoteSymbol overloads start three
 * flows: a refresh sent only when the stored due time is near, a request with an added
 * lifetime-type attribute whose end is signalled to a waiting object, and a peer request whose
 * outcome goes to the request's own callbacks. Each flow attaches the current nonce and a value
 * derived from three of the client's fields, registers a response and an error handler, and on an
 * error may store a new nonce from the error and resend with a raised retry counter. m_Nonce and
 * m_LastTransaction are the state these callbacks share.
 */
using System;
using System.Net.Sockets;
using Jalrora;
using Jalrora.Core;

namespace Jalrora.Core
{
    /// <summary>
    /// Class that implements TURN support.
    /// </summary>
    /// <remarks>
    /// https://tools.ietf.org/html/rfc8656
    /// </remarks>
    internal sealed class ResourceInvoker : ClientDesigner
    {
        #region member variables

        /// <summary>
        /// Key under which a peer request is attached to its transaction message in SendPeerRequest
        /// and read back in OnPeerResponse and OnPeerError; it is assigned once, in the
        /// constructor.
        /// </summary>
        private string m_LastUsername;
        /// <summary>
        /// Static value passed with a host candidate's local preference to the priority computation
        /// in the constructor.
        /// </summary>
        private static byte m_RequestID = (byte)StreamCollection.ProcessFunction(11760);
        /// <summary>
        /// Due time of the allocation, set by the constructor and by every refresh response that
        /// carries a lifetime; SendRefresh sends only once the clock is within a fixed margin of
        /// it.
        /// </summary>
        private DateTime m_LastTransaction;
        /// <summary>
        /// Nonce placed in every outgoing request; the constructor turns a null argument into an
        /// empty string, and the error handlers replace it with the nonce carried by a failed
        /// transaction's error.
        /// </summary>
        private string m_Nonce;
        /// <summary>
        /// Static key under which the waiting AspectInvoker is attached in SendRelease and read
        /// back in OnReleaseResponse and OnReleaseError.
        /// </summary>
        private static string connectionTimeout = ToolboxLoader.ProcessFunction(25515);
        /// <summary>
        /// Backing field of ServerAddress; within this class it is written only through that
        /// property's internal setter.
        /// </summary>
        private TransportAddress m_TransportAddress;
        /// <summary>
        /// Backing field of MappedAddress, written only through its internal setter.
        /// </summary>
        private TransportAddress m_ConnectedAddress;
        private string m_Username;
        private string m_Realm;
        private string m_Password;

        #endregion

        #region Constructors

        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <param name="localEndpoint">Local IP end point.</param>
        /// <param name="stunMaxKeepAliveTimeout">Keep-alive timeout passed to the base client.</param>
        /// <param name="connectTimeout">Connect timeout passed to the base client.</param>
        /// <param name="serverSoftware">Server software value.</param>
        /// <param name="socketTimeout">Socket read and write timeout in seconds.</param>
        /// <param name="transport">Existing client to take the transport from, or null.</param>
        /// <param name="stunServerEndpoint">STUN server end point.</param>
        /// <param name="turnServerEndpoint">TURN server end point.</param>
        /// <param name="maxKeepAliveTimeout">Seconds added to the current time for the first refresh.</param>
        /// <param name="stunUsername">STUN server username.</param>
        /// <param name="turnUsername">TURN server username.</param>
        /// <param name="turnPassword">TURN server password.</param>
        /// <param name="nonce">Initial nonce, or null.</param>
        public ResourceInvoker(string localEndpoint, int stunMaxKeepAliveTimeout, int connectTimeout, string serverSoftware, int socketTimeout,
            ClientDesigner transport, TransportAddress stunServerEndpoint, TransportAddress turnServerEndpoint, int maxKeepAliveTimeout, string stunUsername,
            string turnUsername, string turnPassword, string nonce)
                : base(localEndpoint, stunMaxKeepAliveTimeout, connectTimeout, serverSoftware, socketTimeout)
        {
            // The key is read once per instance, so send and callbacks use the same string for the
            // peer request.
            string assertFn = ToolboxLoader.ProcessFunction(0x633E);
            m_LastUsername = assertFn;

            // Initialize variables
            m_Nonce = string.Empty;

            // Registers this client as its own base candidate before the end points and
            // credentials are stored.
            SetBaseCandidate((IceCandidate)this);

            // Stores the two server end points and the three credential strings in the order the
            // constructor receives them.
            NetworkSerializer.ProcessFunction(this, stunServerEndpoint);
            ClientCollection.ProcessFunction(this, turnServerEndpoint);
            ConditionFactory.ProcessFunction(this, stunUsername);
            EditorSettings.ProcessFunction(this, turnUsername);
            PartitionContext.ProcessFunction(this, turnPassword);
            string strVal = nonce;
            // A null nonce becomes an empty string, so requests never carry a null nonce before
            // the first error supplies one.
            if (nonce == null)
            {
                strVal = string.Empty;
            }
            m_Nonce = strVal;
            ResourceInvoker self;
            // Without an existing client, no broker or candidate preference is borrowed, and the
            // base client's own setup is used.
            if (transport != null)
            {
                self = this;
                // The transaction broker of the existing client is reused, so this client's
                // requests go out through that client's transport.
                TcpStunTransactionBroker setItemArg = TreeNodeService.QuoteSymbol(transport);
                WindowSet.ProcessFunction(self, setItemArg);
                TcpHostCandidate controlElm = ProjectLayoutActionInfo.ProcessFunction(transport);
                // The priority is recomputed only when the existing client exposes a host
                // candidate, whose local preference then goes into the new priority.
                if (controlElm != null)
                {
                    TcpHostCandidate drive = BuilderLoaderActionInfo.ProcessFunction(transport);
                    // Links the fetched host candidate to this client before its local preference
                    // is read for the priority.
                    ActionTree.ProcessFunction(drive, this);
                    QuoteSymbol(m_RequestID, drive.LocalPreference);
                }
            }
            // First due time is the current time advanced by maxKeepAliveTimeout through
            // TextFileFactory, the same helper OnRefreshResponse uses with a received lifetime.
            DateTime assignStmt = MemoryTable.ProcessFunction();
            DateTime currentLocation = assignStmt;
            DateTime possibleOwner = TextFileFactory.ProcessFunction(ref currentLocation, maxKeepAliveTimeout);
            m_LastTransaction = possibleOwner;
        }

        #endregion

        #region properties

        /// <summary>
        /// Gets TURN server address.
        /// </summary>
        public TransportAddress ServerAddress
        {
            // Returns the stored field; GetServerAddress below returns a value from NetworkList
            // instead, and that value is the destination of every request here.
            get { return m_TransportAddress; }
            internal set { m_TransportAddress = value; }
        }

        /// <summary>
        /// Gets the end point the transactions are sent to.
        /// </summary>
        public override TransportAddress GetServerAddress() { return NetworkList.ProcessFunction(this); }

        /// <summary>
        /// Gets mapped address.
        /// </summary>
        public TransportAddress MappedAddress
        {
            get { return m_ConnectedAddress; }
            internal set { m_ConnectedAddress = value; }
        }

        /// <summary>
        /// Gets TURN username.
        /// </summary>
        public string TurnUsername
        {
            get { return m_Username; }
            internal set { m_Username = value; }
        }

        /// <summary>
        /// Gets TURN realm.
        /// </summary>
        public string TurnRealm
        {
            get { return m_Realm; }
            internal set { m_Realm = value; }
        }

        /// <summary>
        /// Gets TURN password.
        /// </summary>
        public string TurnPassword
        {
            get { return m_Password; }
            internal set { m_Password = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Sends a refresh request when the allocation is due.
        /// </summary>
        public bool QuoteSymbol()
        {
           // Starts the refresh flow with an initial retry counter; the returned bool is the
           // result of SendRefresh, which tells the sent and not-sent cases apart.
           return SendRefresh(StreamCollection.ProcessFunction(11576));
        }

        /// <summary>
        /// Sends a refresh request with a lifetime attribute and signals the given object when the transaction ends.
        /// </summary>
        /// <param name="message">Object signalled when the transaction ends.</param>
        public void QuoteSymbol(AspectInvoker message)
        {
            // Starts the lifetime-request flow with an initial retry counter; the given object is
            // signalled when the flow ends, whether it succeeded or failed.
            SendRelease(message, StreamCollection.ProcessFunction(11580));
        }

        /// <summary>
        /// Sends a request for the peer end point of the given request.
        /// </summary>
        /// <param name="data">Peer request.</param>
        public void QuoteSymbol(ToolbarStack data)
        {
            // Starts the peer-request flow with an initial retry counter; the outcome is reported
            // through the callbacks held by the request.
            SendPeerRequest(data, StreamCollection.ProcessFunction(11584));
        }

        /// <summary>
        /// Sends a refresh request if the last transaction is about to expire.
        /// </summary>
        /// <param name="offset">Retry counter of the transaction.</param>
        /// <returns>Result of the send check.</returns>
        private bool SendRefresh(int offset)
        {
            DateTime now = MemoryTable.ProcessFunction();
            // Both times are turned into tick counts so the due check is a plain integer
            // comparison.
            long nowTicks = ConditionManager.ProcessFunction(ref now);
            long lastTicks = ConditionManager.ProcessFunction(ref m_LastTransaction);
            // A request is sent only when the current time is past the due time minus a fixed
            // margin. With due time T and margin M, a call before T − M returns without sending,
            // and any later call sends.
            if (nowTicks > lastTicks - StreamCollection.ProcessFunction(11588))
            {
                // Each request carries two client-derived attributes, the current nonce and a
                // value computed from three of the client's fields, added in the same order as in
                // SendRelease and SendPeerRequest.
                ConditionSite request = new ConditionSite();
                request.ProcessFunction(new ComponentEditor(MenuEditor.ProcessFunction(this)));
                request.ProcessFunction(new PcitureTree(ActionScope.ProcessFunction(this)));
                request.ProcessFunction(new DriveLayout(m_Nonce));
                // The last attribute combines the same two values added above with a third one
                // from MethodContext, so it has to be built after any change to those fields.
                request.ProcessFunction(new RegistryStack(PageInvoker.ProcessFunction(MenuEditor.ProcessFunction(this), ActionScope.ProcessFunction(this), MethodContext.ProcessFunction(this))));
                // The broker is fetched from this client at send time, so a broker borrowed in the
                // constructor is used here.
                TcpStunTransactionBroker transaction = TreeNodeService.ProcessFunction(this);
                NetworkCollection transactionMessage = new NetworkCollection(request, NetworkList.ProcessFunction(this));
                // The retry counter goes on the message; the error handlers read it back through
                // CommandSite and stop resending once it reaches their threshold.
                ViewEventArgs.ProcessFunction(transactionMessage, offset);
                SymbolLayout.ProcessFunction(transactionMessage, StreamCollection.ProcessFunction(11592));
                // OnRefreshResponse and OnRefreshError are registered before the message is handed
                // to the broker on the next step but one.
                PaneFactory.ProcessFunction(transactionMessage, new Callback<ControlCollection>(this.OnRefreshResponse));
                ServerTree.ProcessFunction(transactionMessage, new Callback<ActivitySerializer>(this.OnRefreshError));
                transaction.ProcessFunction(transactionMessage);
                // The value returned after sending and the value returned when skipping come from
                // two different constants.
                return StreamCollection.ProcessFunction(11596) != 0;
            }
            return StreamCollection.ProcessFunction(11600) != 0;
        }

        /// <summary>
        /// Handles a response to the refresh request.
        /// </summary>
        /// <param name="user">Received response.</param>
        private void OnRefreshResponse(ControlCollection user)
        {
            int code;
            // A response code above the threshold is only logged; the lifetime below is still read
            // and applied.
            if (AddinFactory.ProcessFunction(user) > StreamCollection.ProcessFunction(11604))
            {
                if (LogManager.IsWarnEnabled)
                {
                    string format = ToolboxLoader.ProcessFunction(24479);
                    // The argument array is built at a fixed size and filled at fixed indexes: the
                    // code first, then this client's description.
                    string[] args = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(11608));
                    code = AddinFactory.ProcessFunction(user);
                    args[StreamCollection.ProcessFunction(11612)] = StreamConverter.ProcessFunction(ref code);
                    args[StreamCollection.ProcessFunction(11616)] = MethodTree.ProcessFunction(this);
                    LogManager.Warn(format, args);
                }
            }
            // A refresh response without a lifetime leaves the due time unchanged, so the next
            // QuoteSymbol call may send again at once.
            ProcessSettings lifetime = QueueInvoker.ProcessFunction(user).boo();
            if (lifetime != null)
            {
                if (LogManager.IsDebugEnabled)
                {
                    string format = ToolboxLoader.ProcessFunction(24566);
                    string[] args = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(11620));
                    int seconds = DeploymentToken.ProcessFunction(lifetime);
                    args[StreamCollection.ProcessFunction(11624)] = StreamConverter.ProcessFunction(ref seconds);
                    args[StreamCollection.ProcessFunction(11628)] = MethodTree.ProcessFunction(this);
                    LogManager.Debug(format, args);
                }
                DateTime now = MemoryTable.ProcessFunction();
                // The new due time is the current time advanced by the received lifetime, so each
                // successful refresh moves the check in SendRefresh forward.
                m_LastTransaction = TextFileFactory.ProcessFunction(ref now, DeploymentToken.ProcessFunction(lifetime));
            }
        }

        /// <summary>
        /// Handles a failed refresh transaction and retries it with a new nonce.
        /// </summary>
        /// <param name="user">Failed transaction.</param>
        private void OnRefreshError(ActivitySerializer user)
        {
            // Once the retry counter reaches the threshold, the failure is logged and the refresh
            // flow stops without another attempt.
            if (CommandSite.ProcessFunction(user) >= StreamCollection.ProcessFunction(11632))
            {
                if (LogManager.IsWarnEnabled)
                {
                    string format = ToolboxLoader.ProcessFunction(24653);
                    string[] args = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(11636));
                    args[StreamCollection.ProcessFunction(11640)] = MethodTree.ProcessFunction(this);
                    args[StreamCollection.ProcessFunction(11644)] = LineService.ProcessFunction(MenuItemManager.ProcessFunction(user));
                    LogManager.Warn(format, args);
                }
                return;
            }
            // An error that carries a nonce replaces m_Nonce, so the resend below uses the
            // server's new nonce.
            if (NodeFactoryActionInfo.ProcessFunction(MenuItemManager.ProcessFunction(user)) != null)
            {
                XmlFileScope nonce = DatabaseActionInfo.ProcessFunction(MenuItemManager.ProcessFunction(user));
                this.m_Nonce = StubEditor.ProcessFunction(nonce).get_QuoteSymbol();
            }
            else
            {
                // Without a nonce, the flow resends only if the error carries the value checked
                // here; otherwise it logs and stops.
                if (StoreTypeActionInfo.ProcessFunction(MenuItemManager.ProcessFunction(user)) == null)
                {
                    if (LogManager.IsWarnEnabled)
                    {
                        string format = ToolboxLoader.ProcessFunction(24754);
                        string[] args = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(11648));
                        args[StreamCollection.ProcessFunction(11652)] = MethodTree.ProcessFunction(this);
                        args[StreamCollection.ProcessFunction(11656)] = LineService.ProcessFunction(MenuItemManager.ProcessFunction(user));
                        LogManager.Warn(format, args);
                    }
                    return;
                }
            }
            // A fixed pause comes before the resend; the refresh and lifetime flows pause, the
            // peer flow resends at once.
            WorkerThread.Sleep(StreamCollection.ProcessFunction(11660));
            // The resend carries the failed transaction's counter plus a fixed step, so repeated
            // errors raise the counter until the check at the top ends the loop.
            SendRefresh(CommandSite.ProcessFunction(user) + StreamCollection.ProcessFunction(11664));
        }

        /// <summary>
        /// Sends a refresh request with a lifetime attribute.
        /// </summary>
        /// <param name="message">Object signalled when the transaction ends.</param>
        /// <param name="offset">Retry counter of the transaction.</param>
        private void SendRelease(AspectInvoker message, int offset)
        {
            // Differs from the refresh request by a leading attribute built from a constant, added
            // before the client attributes.
            ConditionSite request = new ConditionSite();
            request.ProcessFunction(new ProcessSettings(StreamCollection.ProcessFunction(11668)));
            request.ProcessFunction(new ComponentEditor(MenuEditor.ProcessFunction(this)));
            request.ProcessFunction(new PcitureTree(ActionScope.ProcessFunction(this)));
            request.ProcessFunction(new DriveLayout(m_Nonce));
            request.ProcessFunction(new RegistryStack(PageInvoker.ProcessFunction(MenuEditor.ProcessFunction(this), ActionScope.ProcessFunction(this), MethodContext.ProcessFunction(this))));
            NetworkCollection transactionMessage = new NetworkCollection(request, NetworkList.ProcessFunction(this));
            // The caller's retry counter is stored so OnReleaseError can decide whether to try
            // again.
            ViewEventArgs.ProcessFunction(transactionMessage, offset);
            SymbolLayout.ProcessFunction(transactionMessage, StreamCollection.ProcessFunction(11672));
            PaneFactory.ProcessFunction(transactionMessage, new Callback<ControlCollection>(this.OnReleaseResponse));
            ServerTree.ProcessFunction(transactionMessage, new Callback<ActivitySerializer>(this.OnReleaseError));
            // Attaches the waiting object under the static key so the response and error handlers
            // can find it and signal it.
            transactionMessage.ClearClient(connectionTimeout, message);
            TcpStunTransactionBroker transaction = TreeNodeService.ProcessFunction(this);
            // The message is sent only after the key data and both handlers are in place.
            transaction.ProcessFunction(transactionMessage);
        }

        /// <summary>
        /// Handles a response to the lifetime request and signals the waiting object.
        /// </summary>
        /// <param name="user">Received response.</param>
        private void OnReleaseResponse(ControlCollection user)
        {
            int code;
            // A code above the threshold is logged, but the waiting object is still signalled
            // below.
            if (AddinFactory.ProcessFunction(user) > StreamCollection.ProcessFunction(11676))
            {
                if (LogManager.IsWarnEnabled)
                {
                    string format = ToolboxLoader.ProcessFunction(24809);
                    string[] args = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(11680));
                    code = AddinFactory.ProcessFunction(user);
                    args[StreamCollection.ProcessFunction(11684)] = StreamConverter.ProcessFunction(ref code);
                    args[StreamCollection.ProcessFunction(11688)] = MethodTree.ProcessFunction(this);
                    LogManager.Warn(format, args);
                }
            }
            // The waiting object is read back under the same key it was attached with, and bgj is
            // then called with that key.
            AspectInvoker message = ComponentLayoutActionInfo.ProcessFunction(user.ClearClient(connectionTimeout));
            user.bgj(connectionTimeout);
            // With no attached object, the response is handled without signalling anything.
            if (message != null)
            {
                message.ProcessFunction();
            }
        }

        /// <summary>
        /// Handles a failed lifetime transaction, retries it with a new nonce or signals the waiting object.
        /// </summary>
        /// <param name="user">Failed transaction.</param>
        private void OnReleaseError(ActivitySerializer user)
        {
            // The waiting object is read before any branch, so every path below can signal it or
            // hand it to the resend.
            AspectInvoker message = ComponentLayoutActionInfo.ProcessFunction(user.ClearClient(connectionTimeout));
            user.bgj(connectionTimeout);
            // At the retry limit, the failure is logged and the waiting object is signalled, so a
            // caller blocked on it is not left waiting.
            if (CommandSite.ProcessFunction(user) >= StreamCollection.ProcessFunction(11692))
            {
                if (LogManager.IsWarnEnabled)
                {
                    string format = ToolboxLoader.ProcessFunction(24900);
                    string[] args = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(11696));
                    args[StreamCollection.ProcessFunction(11700)] = MethodTree.ProcessFunction(this);
                    args[StreamCollection.ProcessFunction(11704)] = LineService.ProcessFunction(MenuItemManager.ProcessFunction(user));
                    LogManager.Warn(format, args);
                }
                if (message != null)
                {
                    message.ProcessFunction();
                }
                return;
            }
            // An error carrying a nonce updates m_Nonce before the resend, as in OnRefreshError.
            if (NodeFactoryActionInfo.ProcessFunction(MenuItemManager.ProcessFunction(user)) != null)
            {
                XmlFileScope nonce = DatabaseActionInfo.ProcessFunction(MenuItemManager.ProcessFunction(user));
                this.m_Nonce = StubEditor.ProcessFunction(nonce).get_QuoteSymbol();
            }
            else
            {
                // This path logs at debug level, unlike the warning in OnRefreshError, and signals
                // the waiting object before it stops.
                if (StoreTypeActionInfo.ProcessFunction(MenuItemManager.ProcessFunction(user)) == null)
                {
                    if (LogManager.IsDebugEnabled)
                    {
                        string format = ToolboxLoader.ProcessFunction(25007);
                        string[] args = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(11708));
                        args[StreamCollection.ProcessFunction(11712)] = MethodTree.ProcessFunction(this);
                        args[StreamCollection.ProcessFunction(11716)] = LineService.ProcessFunction(MenuItemManager.ProcessFunction(user));
                        LogManager.Debug(format, args);
                    }
                    if (message != null)
                    {
                        message.ProcessFunction();
                    }
                    return;
                }
            }
            WorkerThread.Sleep(StreamCollection.ProcessFunction(11720));
            // The same waiting object goes to the resend, so it is signalled when the retried
            // transaction ends.
            SendRelease(message, CommandSite.ProcessFunction(user) + StreamCollection.ProcessFunction(11724));
        }

        /// <summary>
        /// Sends a request carrying the peer end point of the given request.
        /// </summary>
        /// <param name="data">Peer request.</param>
        /// <param name="offset">Retry counter of the transaction.</param>
        private void SendPeerRequest(ToolbarStack data, int offset)
        {
            // Uses a different request type from the other two flows, and its first attribute
            // comes from the peer request.
            EditorAttribute request = new EditorAttribute();
            // The attribute is built from a value from the peer request, a constant and a value
            // read from the new request itself, so the request must exist first.
            request.ProcessFunction(new Form(Addin.ProcessFunction(ServerTable.ProcessFunction(data)), StreamCollection.ProcessFunction(11728), DialogOptions.ProcessFunction(request)));
            request.ProcessFunction(new ComponentEditor(MenuEditor.ProcessFunction(this)));
            request.ProcessFunction(new PcitureTree(ActionScope.ProcessFunction(this)));
            request.ProcessFunction(new DriveLayout(m_Nonce));
            request.ProcessFunction(new RegistryStack(PageInvoker.ProcessFunction(MenuEditor.ProcessFunction(this), ActionScope.ProcessFunction(this), MethodContext.ProcessFunction(this))));
            NetworkCollection transactionMessage = new NetworkCollection(request, NetworkList.ProcessFunction(this));
            // The retry counter is stored for OnPeerError, which compares it with its own
            // threshold.
            ViewEventArgs.ProcessFunction(transactionMessage, offset);
            SymbolLayout.ProcessFunction(transactionMessage, StreamCollection.ProcessFunction(11732));
            PaneFactory.ProcessFunction(transactionMessage, new Callback<ControlCollection>(this.OnPeerResponse));
            ServerTree.ProcessFunction(transactionMessage, new Callback<ActivitySerializer>(this.OnPeerError));
            // The peer request is attached under m_LastUsername so both handlers can recover it
            // and invoke its callbacks.
            transactionMessage.ClearClient(m_LastUsername, data);
            TcpStunTransactionBroker transaction = TreeNodeService.ProcessFunction(this);
            transaction.ProcessFunction(transactionMessage);
        }

        /// <summary>
        /// Handles a response to the peer request.
        /// </summary>
        /// <param name="user">Received response.</param>
        private void OnPeerResponse(ControlCollection user)
        {
            int code;
            // A code above the threshold is logged as a warning, but the request is still reported
            // as succeeded.
            if (AddinFactory.ProcessFunction(user) > StreamCollection.ProcessFunction(11736))
            {
                if (LogManager.IsWarnEnabled)
                {
                    string format = ToolboxLoader.ProcessFunction(25068);
                    string[] args = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(11740));
                    code = AddinFactory.ProcessFunction(user);
                    args[StreamCollection.ProcessFunction(11744)] = StreamConverter.ProcessFunction(ref code);
                    args[StreamCollection.ProcessFunction(11748)] = MethodTree.ProcessFunction(this);
                    LogManager.Warn(format, args);
                }
            }
            // The peer request is recovered from the response through the key it was attached with
            // in SendPeerRequest.
            ToolbarStack data = BookmarkSettingsActionInfo.ProcessFunction(user.ClearClient(m_LastUsername));
            // Success is reported before completion, so a completion handler runs after the
            // success handler.
            RaiseSucceeded(data);
            RaiseCompleted(data);
        }

        /// <summary>
        /// Handles a failed peer transaction, retries it with a new nonce or reports the failure.
        /// </summary>
        /// <param name="user">Failed transaction.</param>
        private void OnPeerError(ActivitySerializer user)
        {
            // The peer request is recovered first, so every failure path can report to its
            // callbacks.
            ToolbarStack data = BookmarkSettingsActionInfo.ProcessFunction(user.ClearClient(m_LastUsername));
            // At the retry limit, an exception built from a formatted message and the error is
            // passed to the failure callback, and completion follows.
            if (CommandSite.ProcessFunction(user) >= StreamCollection.ProcessFunction(11752))
            {
                string text = PathManager.ProcessFunction(ToolboxLoader.ProcessFunction(25181), MethodTree.ProcessFunction(this), LineService.ProcessFunction(MenuItemManager.ProcessFunction(user)));
                RaiseFailed(data, PluginProvider.ProcessFunction(text, MenuItemManager.ProcessFunction(user)));
                RaiseCompleted(data);
                return;
            }
            // An error with a nonce updates m_Nonce for the resend, which follows at once with no
            // pause.
            if (NodeFactoryActionInfo.ProcessFunction(MenuItemManager.ProcessFunction(user)) != null)
            {
                XmlFileScope nonce = DatabaseActionInfo.ProcessFunction(MenuItemManager.ProcessFunction(user));
                this.m_Nonce = StubEditor.ProcessFunction(nonce).get_QuoteSymbol();
            }
            else
            {
                // Without a nonce and without the value checked here, the flow reports failure and
                // completion and does not resend.
                if (StoreTypeActionInfo.ProcessFunction(MenuItemManager.ProcessFunction(user)) == null)
                {
                    string text = PathManager.ProcessFunction(ToolboxLoader.ProcessFunction(25317), MethodTree.ProcessFunction(this), LineService.ProcessFunction(MenuItemManager.ProcessFunction(user)));
                    RaiseFailed(data, PluginProvider.ProcessFunction(text, MenuItemManager.ProcessFunction(user)));
                    RaiseCompleted(data);
                    return;
                }
            }
            // Resends with the failed counter plus a fixed step; the same request object goes out
            // again, with the callbacks it already holds.
            SendPeerRequest(data, CommandSite.ProcessFunction(user) + StreamCollection.ProcessFunction(11756));
        }

        /// <summary>
        /// Invokes the success callback of the peer request.
        /// </summary>
        /// <param name="data">Peer request.</param>
        private void RaiseSucceeded(ToolbarStack data)
        {
            // Each Raise method does nothing when the request has no callback of its kind, so
            // callers need not check first.
            if (LineScope.ProcessFunction(data) != null)
            {
                Callback<DriveList> callback = LineScope.ProcessFunction(data);
                DriveList args = new DriveList();
                // The arguments carry the same two values from the request in every Raise method;
                // only the callback and argument type differ.
                ComponentTable.ProcessFunction(args, ServerTable.ProcessFunction(data));
                PackageSite.ProcessFunction(args, DeviceContext.ProcessFunction(data));
                StreamStream.ProcessFunction(callback, args);
            }
        }

        /// <summary>
        /// Invokes the failure callback of the peer request.
        /// </summary>
        /// <param name="data">Peer request.</param>
        /// <param name="error">Failure reason.</param>
        private void RaiseFailed(ToolbarStack data, Exception error)
        {
            if (OutlineService.ProcessFunction(data) != null)
            {
                Callback<ImageLoader> callback = OutlineService.ProcessFunction(data);
                ImageLoader args = new ImageLoader();
                ProcessEditor.ProcessFunction(args, ServerTable.ProcessFunction(data));
                PackageSite.ProcessFunction(args, DeviceContext.ProcessFunction(data));
                // The exception goes only into the failure arguments; the success and completion
                // arguments have no error.
                ToolbarLayout.ProcessFunction(args, error);
                MethodSerializer.ProcessFunction(callback, args);
            }
        }

        /// <summary>
        /// Invokes the completion callback of the peer request.
        /// </summary>
        /// <param name="data">Peer request.</param>
        private void RaiseCompleted(ToolbarStack data)
        {
            if (MemoryTree.ProcessFunction(data) != null)
            {
                Callback<ToolboxSite> callback = MemoryTree.ProcessFunction(data);
                ToolboxSite args = new ToolboxSite();
                DiskHelper.ProcessFunction(args, ServerTable.ProcessFunction(data));
                PackageSite.ProcessFunction(args, DeviceContext.ProcessFunction(data));
                ConnectionHelper.ProcessFunction(callback, args);
            }
        }

        #endregion
        /// <summary>
        /// Recomputes the candidate priority from the type preference and the local preference.
        /// </summary>
        private void QuoteSymbol(byte e, int o)
        {
            // The priority is recomputed from the given byte and int with this client's
            // ComponentId; the constructor is the only caller, passing m_RequestID and a host
            // candidate's LocalPreference.
            Priority = ComputePriority(e, o, ComponentId);
        }
    }
}
