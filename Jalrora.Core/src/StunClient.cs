/*
 * Sends a request to every address the configured host resolves to and passes outcomes to the
 * handlers held in settings. Start binds one UdpSocket per address through CreateConnection. It
 * sends a BindingRequest, or an AllocateRequest built by SendRequest when two particular settings
 * values are both set. Replies come back through OnSent, which starts a receive, and then reach
 * OnResponse or OnReceiveFailed, while OnConnectFailed and OnSendFailed cover earlier failures.
 * All connections share remainingConnections and errorReported under syncRoot, and ShouldReport
 * uses them to decide whether an outcome reaches RaiseRedirect or RaiseError.
 */
namespace Jalrora.Core
{
    [System.Runtime.InteropServices.ComVisible(true)]
    public sealed class StunClient
    {
        /// <summary>
        /// Every request and every report reads this. It is set once in the constructor, which
        /// rejects null, so it is never null afterwards.
        /// </summary>
        private readonly StunClientSettings settings;
        
        /// <summary>
        /// Set in Start to the number of sockets that were opened. ShouldReport lowers it on each
        /// call, so later outcomes can be judged against how many connections may still answer.
        /// </summary>
        private int remainingConnections;
        /// <summary>
        /// Lock object for ShouldReport. Callbacks from different sockets can touch
        /// remainingConnections and errorReported, and this lock keeps those updates from
        /// overlapping.
        /// </summary>
        private readonly object syncRoot = new object();
        /// <summary>
        /// ShouldReport assigns this flag only in its forced branch. While it holds, every later
        /// ShouldReport call takes the first branch, whatever force is.
        /// </summary>
        private bool errorReported;
        public StunClient(StunClientSettings settings)
        {
            // A null settings fails at construction with a plain System.Exception, instead of
            // failing later as a null dereference in Start or in a callback.
            if (settings == null)
            {
                string message = ToolboxLoader.ProcessFunction(0xDA71);
                throw new System.Exception(message);
            }
            this.settings = settings;
        }
        /// <summary>
        /// Runs synchronously only as far as the sends, and responses arrive later through
        /// callbacks. An exception outside the per-connection block goes straight to RaiseError
        /// with no ShouldReport check. Examples are no resolved addresses or no socket that could
        /// be bound.
        /// </summary>
        public void Start()
        {
            try
            {
                string[] addresses = BookmarkSite.ResolveAddresses(ConfigTreeConditionAttribute.QuoteSymbol(settings));
                // An empty address list is treated as a failure here rather than ending quietly
                // with nothing sent.
                if ((int)ConnectionResolverActionInfo.ProcessFunction(addresses) == 0)
                {
                    throw DirectoryInfo.ProcessFunction(ToolboxLoader.ProcessFunction(0xD5F5));
                }
                System.Collections.Generic.List<UdpSocket> connections = ImageResolverConditionAttribute.ProcessFunction();
                for (int index = StreamCollection.ProcessFunction(0x5FF4); index < (int)ConnectionResolverActionInfo.ProcessFunction(addresses); index = index + StreamCollection.ProcessFunction(0x5FF8))
                {
                    // CreateConnection returns null when no local port could be bound. That
                    // address is skipped and the others are still tried.
                    UdpSocket created = CreateConnection(addresses[index]);
                    if (created != null)
                    {
                        ViewSiteConditionAttribute.ProcessFunction(connections, created);
                    }
                }
                if (EditorStackConditionAttribute.ProcessFunction(connections) == 0)
                {
                    throw DirectoryInfo.ProcessFunction(ToolboxLoader.ProcessFunction(0xD650));
                }
                // Must be set before any send starts, because callbacks lower this count through
                // ShouldReport as soon as traffic begins.
                remainingConnections = EditorStackConditionAttribute.ProcessFunction(connections);
                System.Collections.Generic.List<UdpSocket>.Enumerator enumerator = OptionsListConditionAttribute.ProcessFunction(connections);
                try
                {
                    while (TemplateResolverConditionAttribute.ProcessFunction(ref enumerator))
                    {
                        UdpSocket connection = DirectorySerializerConditionAttribute.ProcessFunction(ref enumerator);
                        // state ties this connection to OnConnectFailed and travels through the
                        // send and receive arguments. Its QuoteSymbol() result gates every error
                        // or redirect report made for this attempt.
                        PaneTable state = new PaneTable(new Callback<object>(OnConnectFailed), connection);
                        state.ProcessFunction(ReferenceTypeConditionAttribute.ProcessFunction(settings));
                        string message = ToolboxLoader.ProcessFunction(0xD693);
                        string[] logArgs = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(0x5FFC));
                        logArgs[StreamCollection.ProcessFunction(0x6000)] = ConfigTreeConditionAttribute.QuoteSymbol(settings);
                        int port = BuilderEditorConditionAttribute.ProcessFunction(settings);
                        logArgs[StreamCollection.ProcessFunction(0x6004)] = StreamConverter.ProcessFunction(ref port);
                        logArgs[StreamCollection.ProcessFunction(0x6008)] = connection.get_ProcessFunction();
                        int localPort = connection.Port;
                        logArgs[StreamCollection.ProcessFunction(0x600C)] = StreamConverter.ProcessFunction(ref localPort);
                        LogManager.Debug(message, logArgs);
                        try
                        {
                            // When both of these settings values are present, an AllocateRequest
                            // carrying the configured token is sent. Otherwise a BindingRequest
                            // goes out with the same OnSendFailed and OnSent callbacks.
                            if (PaneStackConditionAttribute.ProcessFunction(settings) != null && MemoryQueueConditionAttribute.ProcessFunction(settings) != null)
                            {
                                SendRequest(connection, (string)null, CommandLayoutConditionAttribute.ProcessFunction(settings), state);
                            }
                            else
                            {
                                BindingRequest request = new BindingRequest();
                                TextFileSerializer sendState = new TextFileSerializer(request.QuoteSymbol(), ConfigTreeConditionAttribute.QuoteSymbol(settings), BuilderEditorConditionAttribute.ProcessFunction(settings), state);
                                EmulatorFactoryConditionAttribute.ProcessFunction(sendState, new Callback<ViewStream>(OnSendFailed));
                                AssistantFactoryConditionAttribute.ProcessFunction(sendState, new Callback<GroupManager>(OnSent));
                                connection.ProcessFunction(sendState);
                            }
                        }
                        catch (System.Exception ex)
                        {
                            // A failure while sending on one connection is reported only through
                            // the state and ShouldReport gate. It does not stop the loop from
                            // trying the remaining connections.
                            if (state.QuoteSymbol() && ShouldReport(StreamCollection.ProcessFunction(0x6010) != 0))
                            {
                                RaiseError(ex);
                            }
                        }
                    }
                }
                finally
                {
                    // Releases the list enumerator even when an exception is on its way to the
                    // outer catch.
                    enumerator.Dispose();
                }
            }
            catch (System.Exception ex)
            {
                RaiseError(ex);
            }
        }
        /// <summary>
        /// Tries local ports starting from a random point and wraps around: first from startPort up
        /// to the first loop's bound, then from the second loop's start up to startPort. A port is
        /// taken as soon as the call reports it not in use. An exception on one port is swallowed
        /// and the scan moves on. The same UdpSocket instance is used for every attempt, and null
        /// is returned when every port fails.
        /// </summary>
        private UdpSocket CreateConnection(string address)
        {
            UdpSocket connection = new UdpSocket(settings.ClearClient);
            int startPort = new OutlineDesigner().Next(StreamCollection.ProcessFunction(0x6014), StreamCollection.ProcessFunction(0x6018));
            for (int port = startPort; port < StreamCollection.ProcessFunction(0x6024); port = port + StreamCollection.ProcessFunction(0x6020))
            {
                bool inUse = StreamCollection.ProcessFunction(0x601C) != 0;
                try
                {
                    connection.ProcessFunction(address, port, out inUse);
                    if (!inUse)
                    {
                        return connection;
                    }
                }
                catch (System.Exception)
                {
                }
            }
            // This second pass reaches the ports below startPort, which the first loop never
            // visits.
            for (int port = StreamCollection.ProcessFunction(0x6028); port < startPort; port = port + StreamCollection.ProcessFunction(0x6030))
            {
                bool inUse = StreamCollection.ProcessFunction(0x602C) != 0;
                try
                {
                    connection.ProcessFunction(address, port, out inUse);
                    if (!inUse)
                    {
                        return connection;
                    }
                }
                catch (System.Exception)
                {
                }
            }
            return null;
        }
        /// <summary>
        /// Builds an AllocateRequest with three fixed attributes. The token and the challenge are
        /// each added only when BuilderLayout.ProcessFunction returns false for them. From Start
        /// the challenge is null, and from OnResponse both come from the server's reply. hasToken
        /// and hasChallenge are reassigned only inside those branches, so whether the PageInvoker
        /// digest is attached depends on which branches ran. The send uses the same OnSendFailed
        /// and OnSent callbacks, so a reply to a resent request enters OnResponse again.
        /// </summary>
        private void SendRequest(UdpSocket connection, string challenge, string token, PaneTable state)
        {
            AllocateRequest request = new AllocateRequest();
            request.ProcessFunction(new DialogManager(DialogManager.get_QuoteSymbol()));
            request.ProcessFunction(new DatabaseSite(StreamCollection.ProcessFunction(0x6034) != 0));
            request.ProcessFunction(new ComponentEditor(PaneStackConditionAttribute.ProcessFunction(settings)));
            bool hasToken = (byte)StreamCollection.ProcessFunction(0x6038) != 0;
            if (!BuilderLayout.ProcessFunction(token))
            {
                hasToken = (byte)StreamCollection.ProcessFunction(0x603C) != 0;
                request.ProcessFunction(new PcitureTree(token));
            }
            bool hasChallenge = (byte)StreamCollection.ProcessFunction(0x6040) != 0;
            if (!BuilderLayout.ProcessFunction(challenge))
            {
                hasChallenge = (byte)StreamCollection.ProcessFunction(0x6044) != 0;
                request.ProcessFunction(new DriveLayout(challenge));
            }
            if (hasToken && hasChallenge)
            {
                // The digest is derived from two settings values and the token passed in, not from
                // the challenge text.
                byte[] digest = PageInvoker.ProcessFunction(PaneStackConditionAttribute.ProcessFunction(settings), token, MemoryQueueConditionAttribute.ProcessFunction(settings));
                request.ProcessFunction(new RegistryStack(digest));
            }
            TextFileSerializer sendState = new TextFileSerializer(request.QuoteSymbol(), ConfigTreeConditionAttribute.QuoteSymbol(settings), BuilderEditorConditionAttribute.ProcessFunction(settings), state);
            EmulatorFactoryConditionAttribute.ProcessFunction(sendState, new Callback<ViewStream>(OnSendFailed));
            AssistantFactoryConditionAttribute.ProcessFunction(sendState, new Callback<GroupManager>(OnSent));
            connection.ProcessFunction(sendState);
        }
        /// <summary>
        /// Invoked through the PaneTable built in Start, with the connection as its state object.
        /// It logs both endpoints, then calls ShouldReport with a looked-up force flag, and may
        /// raise an error with a fixed message.
        /// </summary>
        private void OnConnectFailed(object stateObject)
        {
            UdpSocket connection = AspectDesignerActionInfo.ProcessFunction(stateObject);
            string message = ToolboxLoader.ProcessFunction(0xD6E8);
            string[] logArgs = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(0x6048));
            logArgs[StreamCollection.ProcessFunction(0x604C)] = ConfigTreeConditionAttribute.QuoteSymbol(settings);
            int port = BuilderEditorConditionAttribute.ProcessFunction(settings);
            logArgs[StreamCollection.ProcessFunction(0x6050)] = StreamConverter.ProcessFunction(ref port);
            logArgs[StreamCollection.ProcessFunction(0x6054)] = connection.get_ProcessFunction();
            int localPort = connection.Port;
            logArgs[StreamCollection.ProcessFunction(0x6058)] = StreamConverter.ProcessFunction(ref localPort);
            LogManager.Debug(message, logArgs);
            if (ShouldReport(StreamCollection.ProcessFunction(0x605C) != 0))
            {
                RaiseError(DirectoryInfo.ProcessFunction(ToolboxLoader.ProcessFunction(0xD739)));
            }
        }
        /// <summary>
        /// Recovers the shared PaneTable and the socket from the send arguments, then logs the
        /// endpoints with the exception text. The &amp;&amp; order means ShouldReport, which lowers
        /// remainingConnections, runs only when the state's QuoteSymbol() is true. When
        /// ShouldReport agrees, the send exception itself is passed to RaiseError.
        /// </summary>
        private void OnSendFailed(ViewStream args)
        {
            PaneTable state = VectorSettingsActionInfo.ProcessFunction(WindowTableConditionAttribute.ProcessFunction(args));
            UdpSocket connection = DialogResolverConditionAttribute.ProcessFunction(args);
            string message = ToolboxLoader.ProcessFunction(0xD75A);
            string[] logArgs = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(0x6060));
            logArgs[StreamCollection.ProcessFunction(0x6064)] = ConfigTreeConditionAttribute.QuoteSymbol(settings);
            int port = BuilderEditorConditionAttribute.ProcessFunction(settings);
            logArgs[StreamCollection.ProcessFunction(0x6068)] = StreamConverter.ProcessFunction(ref port);
            logArgs[StreamCollection.ProcessFunction(0x606C)] = connection.get_ProcessFunction();
            int localPort = connection.Port;
            logArgs[StreamCollection.ProcessFunction(0x6070)] = StreamConverter.ProcessFunction(ref localPort);
            logArgs[StreamCollection.ProcessFunction(0x6074)] = LineService.ProcessFunction(EditorListConditionAttribute.ProcessFunction(args));
            LogManager.Debug(message, logArgs);
            if (state.QuoteSymbol() && ShouldReport(StreamCollection.ProcessFunction(0x6078) != 0))
            {
                RaiseError(EditorListConditionAttribute.ProcessFunction(args));
            }
        }
        /// <summary>
        /// Logs the completed send and then the wait that follows. It then starts a receive that
        /// carries the same PaneTable on to the response handlers.
        /// </summary>
        private void OnSent(GroupManager args)
        {
            UdpSocket connection = DialogResolverConditionAttribute.ProcessFunction(args);
            string sentMessage = ToolboxLoader.ProcessFunction(0xD7C1);
            string[] sentArgs = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(0x607C));
            sentArgs[StreamCollection.ProcessFunction(0x6080)] = ConfigTreeConditionAttribute.QuoteSymbol(settings);
            int port = BuilderEditorConditionAttribute.ProcessFunction(settings);
            sentArgs[StreamCollection.ProcessFunction(0x6084)] = StreamConverter.ProcessFunction(ref port);
            sentArgs[StreamCollection.ProcessFunction(0x6088)] = connection.get_ProcessFunction();
            int localPort = connection.Port;
            sentArgs[StreamCollection.ProcessFunction(0x608C)] = StreamConverter.ProcessFunction(ref localPort);
            LogManager.Debug(sentMessage, sentArgs);
            string waitMessage = ToolboxLoader.ProcessFunction(0xD80C);
            string[] waitArgs = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(0x6090));
            waitArgs[StreamCollection.ProcessFunction(0x6094)] = ConfigTreeConditionAttribute.QuoteSymbol(settings);
            int waitPort = BuilderEditorConditionAttribute.ProcessFunction(settings);
            waitArgs[StreamCollection.ProcessFunction(0x6098)] = StreamConverter.ProcessFunction(ref waitPort);
            waitArgs[StreamCollection.ProcessFunction(0x609C)] = connection.get_ProcessFunction();
            int waitLocalPort = connection.Port;
            waitArgs[StreamCollection.ProcessFunction(0x60A0)] = StreamConverter.ProcessFunction(ref waitLocalPort);
            LogManager.Debug(waitMessage, waitArgs);
            AssistantLoader receiveError;
            AddinEditor response;
            CommandCollection other;
            UdpReceiveArgs receiveState = new UdpReceiveArgs(WindowTableConditionAttribute.ProcessFunction(args));
            AssemblyTypeConditionAttribute.ProcessFunction(receiveState, new Callback<AssistantLoader>(OnReceiveFailed));
            StreamProviderConditionAttribute.ProcessFunction(receiveState, new Callback<AddinEditor>(OnResponse));
            // A true result means the receive finished inline, so the outcome is taken from the
            // out values and handled here, with receiveError checked before response. Otherwise
            // the registered OnReceiveFailed and OnResponse callbacks deliver it later.
            if (connection.ProcessFunction(receiveState, out response, out receiveError, out other))
            {
                if (receiveError != null)
                {
                    OnReceiveFailed(receiveError);
                    return;
                }
                OnResponse(response);
            }
        }
        /// <summary>
        /// Mirrors OnSendFailed for the receive step. It uses the same gate order, so a failed
        /// state check leaves remainingConnections untouched.
        /// </summary>
        private void OnReceiveFailed(AssistantLoader args)
        {
            PaneTable state = VectorSettingsActionInfo.ProcessFunction(WindowTableConditionAttribute.ProcessFunction(args));
            UdpSocket connection = DialogResolverConditionAttribute.ProcessFunction(args);
            string message = ToolboxLoader.ProcessFunction(0xD869);
            string[] logArgs = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(0x60A4));
            logArgs[StreamCollection.ProcessFunction(0x60A8)] = ConfigTreeConditionAttribute.QuoteSymbol(settings);
            int port = BuilderEditorConditionAttribute.ProcessFunction(settings);
            logArgs[StreamCollection.ProcessFunction(0x60AC)] = StreamConverter.ProcessFunction(ref port);
            logArgs[StreamCollection.ProcessFunction(0x60B0)] = connection.get_ProcessFunction();
            int localPort = connection.Port;
            logArgs[StreamCollection.ProcessFunction(0x60B4)] = StreamConverter.ProcessFunction(ref localPort);
            logArgs[StreamCollection.ProcessFunction(0x60B8)] = LineService.ProcessFunction(ComponentAttributeConditionAttribute.ProcessFunction(args));
            LogManager.Debug(message, logArgs);
            if (state.QuoteSymbol() && ShouldReport(StreamCollection.ProcessFunction(0x60BC) != 0))
            {
                RaiseError(ComponentAttributeConditionAttribute.ProcessFunction(args));
            }
        }
        /// <summary>
        /// Logs the endpoint the reply came from rather than the configured server. It then chooses
        /// among resending, rebinding or redirecting, based on the parsed message.
        /// </summary>
        private void OnResponse(AddinEditor args)
        {
            PaneTable state = VectorSettingsActionInfo.ProcessFunction(WindowTableConditionAttribute.ProcessFunction(args));
            UdpSocket connection = DialogResolverConditionAttribute.ProcessFunction(args);
            string message = ToolboxLoader.ProcessFunction(0xD8DA);
            string[] logArgs = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(0x60C0));
            logArgs[StreamCollection.ProcessFunction(0x60C4)] = ContextAttributeConditionAttribute.ProcessFunction(args);
            int remotePort = EditorContextConditionAttribute.ProcessFunction(args);
            logArgs[StreamCollection.ProcessFunction(0x60C8)] = StreamConverter.ProcessFunction(ref remotePort);
            logArgs[StreamCollection.ProcessFunction(0x60CC)] = connection.get_ProcessFunction();
            int localPort = connection.Port;
            logArgs[StreamCollection.ProcessFunction(0x60D0)] = StreamConverter.ProcessFunction(ref localPort);
            LogManager.Debug(message, logArgs);
            try
            {
                // A reply that cannot be parsed becomes an exception. The catch below sends it
                // through the same state and ShouldReport gate as the other failures.
                StunMessage response = StunMessage.ProcessFunction(ToolboxInvokerConditionAttribute.ProcessFunction(args));
                if (response == null)
                {
                    throw DirectoryInfo.ProcessFunction(ToolboxLoader.ProcessFunction(0xD931));
                }
                XmlFileDictionary status = response.bnv();
                // With both settings values present, a status equal to the first looked-up code is
                // answered by resending on the same socket with the reply's challenge and token.
                // If either of those is missing, an exception is raised instead.
                if (status != null && PaneStackConditionAttribute.ProcessFunction(settings) != null && MemoryQueueConditionAttribute.ProcessFunction(settings) != null && status.get_QuoteSymbol() == StreamCollection.ProcessFunction(0x60D4))
                {
                    DriveLayout challenge = response.bnz();
                    if (challenge == null)
                    {
                        throw DirectoryInfo.ProcessFunction(ToolboxLoader.ProcessFunction(0xD972));
                    }
                    PcitureTree token = response.boa();
                    if (token == null)
                    {
                        throw DirectoryInfo.ProcessFunction(ToolboxLoader.ProcessFunction(0xD9BF));
                    }
                    SendRequest(connection, challenge.get_QuoteSymbol(), token.get_QuoteSymbol(), state);
                    return;
                }
                if (status != null && PaneStackConditionAttribute.ProcessFunction(settings) != null && MemoryQueueConditionAttribute.ProcessFunction(settings) != null && status.get_QuoteSymbol() == StreamCollection.ProcessFunction(0x60D8))
                {
                    // A status equal to the second looked-up code binds a fresh socket for the
                    // same address. It then resends with the configured token and no challenge.
                    connection = CreateConnection(connection.get_ProcessFunction());
                    SendRequest(connection, (string)null, CommandLayoutConditionAttribute.ProcessFunction(settings), state);
                    return;
                }
                string host;
                int port;
                // Any other reply must carry a host and port. The attribute from response.boe() is
                // preferred, response.bnx() is the fallback, and a reply with neither is turned
                // into an error.
                ResourceContext redirect = response.boe();
                if (redirect != null)
                {
                    host = ConnectionProviderConditionAttribute.ProcessFunction(redirect);
                    port = FileStackConditionAttribute.ProcessFunction(redirect);
                }
                else
                {
                    EditorStack alternate = response.bnx();
                    if (alternate != null)
                    {
                        host = CommandResolverConditionAttribute.ProcessFunction(alternate);
                        port = ImageConverterConditionAttribute.ProcessFunction(alternate);
                    }
                    else
                    {
                        throw DirectoryInfo.ProcessFunction(ToolboxLoader.ProcessFunction(0xDA0C));
                    }
                }
                // The redirect is raised only when the state check and ShouldReport both pass.
                // Otherwise this connection's result is dropped without any report.
                if (state.QuoteSymbol() && ShouldReport(StreamCollection.ProcessFunction(0x60E0) != 0))
                {
                    RaiseRedirect(host, port);
                }
            }
            catch (System.Exception ex)
            {
                if (state.QuoteSymbol() && ShouldReport(StreamCollection.ProcessFunction(0x60E4) != 0))
                {
                    RaiseError(ex);
                }
            }
        }
        /// <summary>
        /// Decides, under the lock, whether one connection's outcome may be reported. Each call
        /// lowers remainingConnections, then takes one of four branches. If errorReported already
        /// holds, one fixed result is returned. A forced call assigns errorReported. Otherwise the
        /// result depends on whether the remaining count is above a looked-up threshold.
        /// </summary>
        private bool ShouldReport(bool force)
        {
            object lockObject = null;
            bool lockTaken = StreamCollection.ProcessFunction(0x60E8) != 0;
            bool result;
            try
            {
                lockObject = syncRoot;
                // lockTaken is passed by ref and checked in finally, so the lock object is
                // released only when acquisition recorded that it was taken.
                ToolbarList.ProcessFunction(lockObject, ref lockTaken);
                remainingConnections = remainingConnections - StreamCollection.ProcessFunction(0x60EC);
                if (errorReported)
                {
                    result = StreamCollection.ProcessFunction(0x60F0) != 0;
                }
                else if (force)
                {
                    errorReported = StreamCollection.ProcessFunction(0x60F4) != 0;
                    result = StreamCollection.ProcessFunction(0x60F8) != 0;
                }
                else if (remainingConnections > StreamCollection.ProcessFunction(0x60FC))
                {
                    result = StreamCollection.ProcessFunction(0x6100) != 0;
                }
                else
                {
                    result = StreamCollection.ProcessFunction(0x6104) != 0;
                }
            }
            finally
            {
                if (lockTaken)
                {
                    TemplateStack.ProcessFunction(lockObject);
                }
            }
            return result;
        }
        /// <summary>
        /// Does nothing when settings has no success handler. Otherwise the args receive seven
        /// configured settings values plus the host and port from the reply, and then the handler
        /// is invoked.
        /// </summary>
        private void RaiseRedirect(string host, int port)
        {
            Callback<StunClientSuccessArgs> handler = ControlResolverConditionAttribute.ProcessFunction(settings);
            if (handler != null)
            {
                StunClientSuccessArgs args = new StunClientSuccessArgs();
                SymbolAttributeConditionAttribute.ProcessFunction(args, ConfigTreeConditionAttribute.QuoteSymbol(settings));
                MemoryLayoutConditionAttribute.ProcessFunction(args, BuilderEditorConditionAttribute.ProcessFunction(settings));
                LineCollectionConditionAttribute.ProcessFunction(args, PaneStackConditionAttribute.ProcessFunction(settings));
                EditorServiceConditionAttribute.ProcessFunction(args, MemoryQueueConditionAttribute.ProcessFunction(settings));
                TextFileTypeConditionAttribute.ProcessFunction(args, CommandLayoutConditionAttribute.ProcessFunction(settings));
                OutlineListConditionAttribute.ProcessFunction(args, ReferenceTypeConditionAttribute.ProcessFunction(settings));
                PackageSite.ProcessFunction(args, DeviceContext.ProcessFunction(settings));
                AssistantInvokerConditionAttribute.ProcessFunction(args, host);
                EditorEventArgsConditionAttribute.ProcessFunction(args, port);
                QueueSettingsConditionAttribute.ProcessFunction(handler, args);
            }
        }
        /// <summary>
        /// Same shape as RaiseRedirect but for the failure handler. When there is no handler, the
        /// error is dropped. Otherwise the args carry the settings values and the exception.
        /// </summary>
        private void RaiseError(System.Exception error)
        {
            Callback<StunClientFailureArgs> handler = SelectionConditionAttribute.ProcessFunction(settings);
            if (handler != null)
            {
                StunClientFailureArgs args = new StunClientFailureArgs();
                StreamAttributeConditionAttribute.ProcessFunction(args, ConfigTreeConditionAttribute.QuoteSymbol(settings));
                AddinHelperConditionAttribute.ProcessFunction(args, BuilderEditorConditionAttribute.ProcessFunction(settings));
                DialogTypeConditionAttribute.ProcessFunction(args, PaneStackConditionAttribute.ProcessFunction(settings));
                ConnectionListConditionAttribute.ProcessFunction(args, MemoryQueueConditionAttribute.ProcessFunction(settings));
                FileEditorConditionAttribute.ProcessFunction(args, CommandLayoutConditionAttribute.ProcessFunction(settings));
                NetworkStackConditionAttribute.ProcessFunction(args, ReferenceTypeConditionAttribute.ProcessFunction(settings));
                PackageSite.ProcessFunction(args, DeviceContext.ProcessFunction(settings));
                StoreManagerConditionAttribute.ProcessFunction(args, error);
                ConfigInfoConditionAttribute.ProcessFunction(handler, args);
            }
        }
    }
}
