/*
 * Serves one client connection of a TURN server over either a TCP socket or an emulated datagram
 * socket, parsing incoming bytes into STUN messages and answering them. ClearClient() starts a
 * receive whose callbacks feed OnReceive. OnReceive cuts complete messages out of a shared buffer
 * and hands each to Dispatch, which routes the request kind to the server and returns the reply
 * through a callback to Send. The Type field acts as a state: each request kind is accepted only
 * when Type has a given value, some requests move it on, and in one state raw bytes skip parsing
 * and go to a peer handler. Connect requests finish asynchronously through the allocation's
 * connector and CompleteConnect, while an attach request links this connection to another through
 * ClearClient(TurnTcpConnection).
 */
using System;
using VALMEBEX;

namespace Jalrora.Core
{
  //////////////////////////////////////////////////////
  /// class TurnTcpConnection : FM.Dynamic
  ///
  /// Die Jalrora-Klasse TurnTcpConnection wickelt den Verbindungs-Dialog von einer Jalrora
  /// zur anderen ab.
  ///
  //////////////////////////////////////////////////////
  internal sealed class TurnTcpConnection : VALMEBEX.Dynamic
  {
    /// <summary>
    /// Connection that attached to this one through ClearClient(TurnTcpConnection); it is set only
    /// while connectTimer is running.
    /// </summary>
    TurnTcpConnection peerHelper;
    /// <summary>
    /// Gets raw bytes instead of STUN parsing once Type reaches the state OnReceive checks first;
    /// another connection's ClearClient(TurnTcpConnection) installs it.
    /// </summary>
    Callback<byte[]> peerDataHandler;
    /// <summary>
    /// The three handlers are created once here, so the same delegate instances are registered on
    /// connectArgs, which is itself built only once.
    /// </summary>
    Callback<ConditionTree> receivedHandler;
    Callback<EmulatorLoader> connectedHandler;
    Callback<PageEditor> disconnectedHandler;
    /// <summary>
    /// Guarded by syncRoot so that concurrent ClearClient() calls do not both start the receive.
    /// </summary>
    bool started;
    object syncRoot = new object();
    /// <summary>
    /// Built lazily on the first OpenConnection and reused for every later receive.
    /// </summary>
    BitmapConverter connectArgs;
    /// <summary>
    /// Accumulates bytes across reads, so a message split over several reads is parsed only once it
    /// is complete.
    /// </summary>
    OptionsResolver receiveBuffer = new OptionsResolver();
    /// <summary>
    /// Taken from the allocation result in Dispatch; BeginConnect needs it and throws
    /// DeploymentManager without it.
    /// </summary>
    TurnTcpAllocation connector;
    /// <summary>
    /// Created in OnConnectSucceeded and dropped in OnConnectTimeout; while it is running, another
    /// connection may attach to this one.
    /// </summary>
    PaneTable connectTimer;
    TurnServer server;
    /// <summary>
    /// Exactly one of socket and virtualSocket is expected to drive this connection; the
    /// constructor, OpenConnection and Send pick the socket when it is not null.
    /// </summary>
    TcpSocket socket;
    EmulatedDatagramSocket virtualSocket;
    Domain type;
    /// <summary>
    /// Set to a new value in BeginConnect, sent to the client by OnConnectSucceeded, and reset by
    /// the timeout and failure paths.
    /// </summary>
    long connectionId;
    TransportAddress clientAddress;
    TransportAddress serverAddress;
    /// <summary>
    /// BeginConnect refuses a connect while this is not null; OnConnectTimeout and OnConnectFailed
    /// reset it.
    /// </summary>
    TransportAddress peerAddress;

    //////////////////////////////////////////////////////
    // creation and cleanup

    public TurnTcpConnection(TurnServer server, TcpSocket socket, EmulatedDatagramSocket virtualSocket)
    {
      // With no TCP socket, both addresses are read from the emulated socket instead. Type and
      // ConnectionId start at fixed values that Dispatch and BeginConnect later replace.
      Server = server;
      Socket = socket;
      VirtualSocket = virtualSocket;
      Type = (Domain) StreamCollection.ProcessFunction(23312);
      ConnectionId = StreamCollection.ProcessFunction(23316);

      if (socket == null)
      {
        ClientAddress = new TransportAddress(TemplateFactory.ProcessFunction(virtualSocket), ImageManager.ProcessFunction(virtualSocket));
      }
      else
      {
        string clientHost = socket.RemoteIPAddress;
        int clientPort = socket.RemotePort;
        ClientAddress = new TransportAddress(clientHost, clientPort);
      }

      if (socket == null)
      {
        ServerAddress = new TransportAddress(NetworkEditor.ProcessFunction(virtualSocket), MethodOptions.ProcessFunction(virtualSocket));
      }
      else
      {
        string serverHost = socket.LocalIPAddress;
        int serverPort = socket.LocalPort;
        ServerAddress = new TransportAddress(serverHost, serverPort);
      }

      PeerAddress = ImageServiceActionInfo.lastName;

      receivedHandler = new Callback<ConditionTree>(OnReceived);
      connectedHandler = new Callback<EmulatorLoader>(OnConnected);
      disconnectedHandler = new Callback<PageEditor>(OnDisconnected);
    }

    //////////////////////////////////////////////////////
    // properties

    public TurnServer Server
    {
      get { return server; }
      private set { server = value; }
    }

    /// <summary>
    /// Untergeordnetes Client Objekt. Null bei Server Jalrora.
    /// </summary>
    public TcpSocket Socket
    {
      get { return socket; }
      private set { socket = value; }
    }

    /// <summary>
    /// Untergeordnetes Server Objekt. Null bei Client Jalrora.
    /// </summary>
    public EmulatedDatagramSocket VirtualSocket
    {
      get { return virtualSocket; }
      private set { virtualSocket = value; }
    }

    /// <summary>
    /// Every Dispatch branch and the peer-linking methods compare this value before acting, and a
    /// mismatch throws.
    /// </summary>
    public Domain Type
    {
      get { return type; }
      private set { type = value; }
    }

    public long ConnectionId
    {
      get { return connectionId; }
      private set { connectionId = value; }
    }

    public TransportAddress ClientAddress
    {
      get { return clientAddress; }
      private set { clientAddress = value; }
    }

    public TransportAddress ServerAddress
    {
      get { return serverAddress; }
      private set { serverAddress = value; }
    }

    public TransportAddress PeerAddress
    {
      get { return peerAddress; }
      private set { peerAddress = value; }
    }

    /// <summary>
    /// Startet die Verbindung; weitere Aufrufe bleiben ohne Wirkung.
    /// </summary>
    public void ClearClient()
    {
      // The check and the set of started happen under syncRoot, so a caller that finds started set
      // returns at once. Connect runs after the lock is released.
      lock (syncRoot)
      {
        if (started)
          return;

        started = StreamCollection.ProcessFunction(22956) != 0;
      }

      Connect();
    }

    /// <summary>
    /// Reports whether the transport is closed. A closed TCP socket gives one fixed result.
    /// Otherwise an emulated socket's IsClosed decides. An open TCP socket with no emulated socket
    /// falls through to the last fixed result.
    /// </summary>
    public bool get_ClearClient()
    {
      if (Socket != null && Socket.IsClosed)
        return StreamCollection.ProcessFunction(22964) != 0;

      if (VirtualSocket != null)
        return VirtualSocket.IsClosed;

      return StreamCollection.ProcessFunction(22960) != 0;
    }

    /// <summary>
    /// Issues a receive only while the transport is not closed; it is called on start and again
    /// from OnDisconnected.
    /// </summary>
    void Connect()
    {
      if (!get_ClearClient())
        OpenConnection();
    }

    void OpenConnection()
    {
      try
      {
        // Handlers are attached only when connectArgs is first built, so repeated receives
        // register no additional handlers.
        if (connectArgs == null)
        {
          BitmapConverter args = new BitmapConverter(PackageListConditionAttribute.lastName);
          TreeNodeInvoker.ProcessFunction(args, receivedHandler);
          ContextSite.ProcessFunction(args, connectedHandler);
          ToolbarCollection.ProcessFunction(args, disconnectedHandler);
          connectArgs = args;
        }

        if (Socket != null)
          Socket.Receive(connectArgs);
        else
          VirtualSocket.ProcessFunction(connectArgs);
      }
      catch (Exception e)
      {
        // Any failure to start a receive is logged at debug level and then closes whichever
        // transport this connection uses.
        if (LogManager.IsDebugEnabled)
          LogManager.Debug(DatabaseLayout.ProcessFunction(ToolboxLoader.ProcessFunction(45048), LineService.ProcessFunction(e)));

        if (Socket != null)
          Socket.Close();
        else
          VirtualSocket.bum();
      }
    }

    //////////////////////////////////////////////////////
    // message handlers

    void OnReceived(ConditionTree packet)
    {
      // Exceptions from parsing or dispatch are swallowed here and do not escape into the socket's
      // callback.
      try
      {
        OnReceive(BitmapDictionary.ProcessFunction(packet));
      }
      catch (Exception)
      {
      }
    }

    void OnConnected(EmulatorLoader packet)
    {
    }

    /// <summary>
    /// When the transport is still open, a disconnect re-enters Connect and issues another receive
    /// with the same connectArgs.
    /// </summary>
    void OnDisconnected(PageEditor packet)
    {
      if (!get_ClearClient())
        Connect();
    }

    void OnReceive(byte[] data)
    {
      // In this state the bytes belong to a linked peer: they go to peerDataHandler if one is set
      // and are never buffered or parsed.
      if ((int) Type == StreamCollection.ProcessFunction(22968))
      {
        if (peerDataHandler != null)
          SymbolInfo.ProcessFunction(peerDataHandler, data);

        return;
      }

      // Otherwise the bytes are appended to the buffer, and every complete message is parsed out
      // in the loop below.
      receiveBuffer.ProcessFunction(data);

      int length = StreamCollection.ProcessFunction(22972);
      StunMessage request = StunMessage.ProcessFunction(receiveBuffer.QuoteSymbol(), out length);

      while (request != null)
      {
        // The parsed length is handed to the buffer before dispatching, so the next parse sees
        // only the bytes after this message. The loop ends when no complete message remains.
        receiveBuffer.ProcessFunction(StreamCollection.ProcessFunction(22976), length);
        // Each request gets its own OnResponse callback; a connect request may answer later, after
        // this loop has moved on.
        Dispatch(request, new Callback<StunMessage>(OnResponse));
        request = StunMessage.ProcessFunction(receiveBuffer.QuoteSymbol(), out length);
      }
    }

    void OnResponse(StunMessage response)
    {
      // Null responses are dropped, so a request that produced none sends nothing.
      if (response != null)
        Send(response);
    }

    /// <summary>
    /// Verarbeitet eine empfangene Anforderung und liefert die Antwort an den Rückruf.
    /// </summary>
    void Dispatch(StunMessage request, Callback<StunMessage> callback)
    {
      // Each branch follows one pattern. It logs, checks that Type matches what this request kind
      // needs, and stores the request in context. It then asks the server whether to proceed. If
      // so, it performs the operation, stores request and response, and notifies the server
      // through bsl. If not, it takes the server's reply from the context. A PartitionScope from a
      // state mismatch, like any other exception, ends in the catch block below.
      StunMessage response = NetworkSetActionInfo.lastName;

      try
      {
        // The context carries server and client address through the server's check and the
        // notification after it.
        TurnRequestEventArgs context = new TurnRequestEventArgs(Server, ClientAddress);
        byte[] payload = ConnectionEventArgsActionInfo.lastName;

        if (GroupEventArgsActionInfo.ProcessFunction(request) != null)
        {
          if (LogManager.IsDebugEnabled)
          {
            string[] args = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(22980));
            args[StreamCollection.ProcessFunction(22984)] = MethodTree.ProcessFunction(ClientAddress);
            LogManager.Debug(ToolboxLoader.ProcessFunction(45135), args);
          }

          if ((int) Type != StreamCollection.ProcessFunction(22988))
            throw new PartitionScope();

          // Type is changed before the server check, so it stays changed even when the server
          // declines or a later step throws.
          Type = (Domain) StreamCollection.ProcessFunction(22992);
          DirectoryQueueConditionAttribute.ProcessFunction(context, new AllocateRequestView(request));

          if (Server.ClearClient((ToolbarManager) StreamCollection.ProcessFunction(22996), (OutlineToken) StreamCollection.ProcessFunction(23000), context))
          {
            LineLayout result = ProcessHelperActionInfo.lastName;
            response = Server.ClearClient(ActivatorActionInfo.ProcessFunction(request), (OutlineToken) StreamCollection.ProcessFunction(23004),
              ServerAddress, (UdpSocket) null, (VirtualUdpSocket) null, ClientAddress, out payload, out result);

            // The connector is kept only when the allocation result carries one; BeginConnect
            // depends on it.
            if (SolutionInvokerActionInfo.ProcessFunction(result) != null)
              connector = ConfigManagerActionInfo.ProcessFunction(result);

            DirectoryQueueConditionAttribute.ProcessFunction(context, new AllocateRequestView(request, response));
            Server.bsl((ToolbarManager) StreamCollection.ProcessFunction(23008), (OutlineToken) StreamCollection.ProcessFunction(23012), context);

            if (LogManager.IsDebugEnabled)
            {
              string[] args = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(23016));
              args[StreamCollection.ProcessFunction(23020)] = MethodTree.ProcessFunction(ClientAddress);
              LogManager.Debug(ToolboxLoader.ProcessFunction(45218), args);
            }
          }
          else
          {
            // When the server declines, its reply is taken from the context instead of performing
            // the operation.
            response = Server.ClearClient(request, ClientAddress, QueueStreamConditionAttribute.ProcessFunction(context));
          }
        }
        else if (PluginManagerActionInfo.ProcessFunction(request) != null)
        {
          if (LogManager.IsDebugEnabled)
          {
            string[] args = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(23024));
            args[StreamCollection.ProcessFunction(23028)] = MethodTree.ProcessFunction(ClientAddress);
            LogManager.Debug(ToolboxLoader.ProcessFunction(45299), args);
          }

          if ((int) Type != StreamCollection.ProcessFunction(23032))
            throw new PartitionScope();

          IconEditorConditionAttribute.ProcessFunction(context, new MethodSet(request));

          if (Server.ClearClient((ToolbarManager) StreamCollection.ProcessFunction(23036), (OutlineToken) StreamCollection.ProcessFunction(23040), context))
          {
            response = Server.ClearClient(DriveContextActionInfo.ProcessFunction(request), ClientAddress, out payload);
            IconEditorConditionAttribute.ProcessFunction(context, new MethodSet(request, response));
            Server.bsl((ToolbarManager) StreamCollection.ProcessFunction(23044), (OutlineToken) StreamCollection.ProcessFunction(23048), context);

            if (LogManager.IsDebugEnabled)
            {
              string[] args = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(23052));
              args[StreamCollection.ProcessFunction(23056)] = MethodTree.ProcessFunction(ClientAddress);
              LogManager.Debug(ToolboxLoader.ProcessFunction(45380), args);
            }
          }
          else
          {
            response = Server.ClearClient(request, ClientAddress, QueueStreamConditionAttribute.ProcessFunction(context));
          }
        }
        else if (SolutionSiteActionInfo.ProcessFunction(request) != null)
        {
          if (LogManager.IsDebugEnabled)
          {
            string[] args = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(23060));
            args[StreamCollection.ProcessFunction(23064)] = MethodTree.ProcessFunction(ClientAddress);
            LogManager.Debug(ToolboxLoader.ProcessFunction(45459), args);
          }

          if ((int) Type != StreamCollection.ProcessFunction(23068))
            throw new PartitionScope();

          DiskLoaderConditionAttribute.ProcessFunction(context, new ControlConverter(request));

          if (Server.ClearClient((ToolbarManager) StreamCollection.ProcessFunction(23072), (OutlineToken) StreamCollection.ProcessFunction(23076), context))
          {
            response = Server.ClearClient(IconResolverActionInfo.ProcessFunction(request), ClientAddress, out payload);
            DiskLoaderConditionAttribute.ProcessFunction(context, new ControlConverter(request, response));
            Server.bsl((ToolbarManager) StreamCollection.ProcessFunction(23080), (OutlineToken) StreamCollection.ProcessFunction(23084), context);

            if (LogManager.IsDebugEnabled)
            {
              string[] args = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(23088));
              args[StreamCollection.ProcessFunction(23092)] = MethodTree.ProcessFunction(ClientAddress);
              LogManager.Debug(ToolboxLoader.ProcessFunction(45560), args);
            }
          }
          else
          {
            response = Server.ClearClient(request, ClientAddress, QueueStreamConditionAttribute.ProcessFunction(context));
          }
        }
        else if (DomainResolverActionInfo.ProcessFunction(request) != null)
        {
          if (LogManager.IsDebugEnabled)
          {
            string[] args = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(23096));
            args[StreamCollection.ProcessFunction(23100)] = MethodTree.ProcessFunction(ClientAddress);
            LogManager.Debug(ToolboxLoader.ProcessFunction(45659), args);
          }

          if ((int) Type != StreamCollection.ProcessFunction(23104))
            throw new PartitionScope();

          ProjectInvokerConditionAttribute.ProcessFunction(context, new EditorConverter(request));

          if (Server.ClearClient((ToolbarManager) StreamCollection.ProcessFunction(23108), (OutlineToken) StreamCollection.ProcessFunction(23112), context))
          {
            // Die Antwort folgt asynchron nach dem Verbindungsaufbau
            ConnectionContext connection = new ConnectionContext();
            ToolbarProviderConditionAttribute.ProcessFunction(connection, DomainEditorActionInfo.ProcessFunction(request));
            XmlFileScopeConditionAttribute.ProcessFunction(connection, NetworkSetActionInfo.lastName);
            FunctionTreeConditionAttribute.ProcessFunction(connection, context);
            NodeTypeConditionAttribute.ProcessFunction(connection, callback);
            // On the server's approval no reply is sent here. The callback travels inside the
            // connection context and is invoked by CompleteConnect once the peer connect succeeds
            // or fails. The return skips the payload step and the final callback below.
            BeginConnect(connection, out payload);
            return;
          }

          response = Server.ClearClient(request, ClientAddress, QueueStreamConditionAttribute.ProcessFunction(context));
        }
        else if (FormStreamActionInfo.ProcessFunction(request) != null)
        {
          if (LogManager.IsDebugEnabled)
          {
            string[] args = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(23116));
            args[StreamCollection.ProcessFunction(23120)] = MethodTree.ProcessFunction(ClientAddress);
            LogManager.Debug(ToolboxLoader.ProcessFunction(45740), args);
          }

          if ((int) Type != StreamCollection.ProcessFunction(23124))
            throw new PartitionScope();

          // As in the allocation branch, Type moves on before the server check; Attach then links
          // this connection to the one named in the request.
          Type = (Domain) StreamCollection.ProcessFunction(23128);
          NodeTableConditionAttribute.ProcessFunction(context, new WindowQueue(request));

          if (Server.ClearClient((ToolbarManager) StreamCollection.ProcessFunction(23132), (OutlineToken) StreamCollection.ProcessFunction(23136), context))
          {
            response = Attach(BuilderCollectionActionInfo.ProcessFunction(request), out payload);
            NodeTableConditionAttribute.ProcessFunction(context, new WindowQueue(request, response));
            Server.bsl((ToolbarManager) StreamCollection.ProcessFunction(23140), (OutlineToken) StreamCollection.ProcessFunction(23144), context);

            if (LogManager.IsDebugEnabled)
            {
              string[] args = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(23148));
              args[StreamCollection.ProcessFunction(23152)] = MethodTree.ProcessFunction(ClientAddress);
              LogManager.Debug(ToolboxLoader.ProcessFunction(45837), args);
            }
          }
          else
          {
            response = Server.ClearClient(request, ClientAddress, QueueStreamConditionAttribute.ProcessFunction(context));
          }
        }

        // Any payload set by a branch is added to the response as a RegistryStack, followed by a
        // new LineOptions.
        if (payload != null)
        {
          response.ProcessFunction(new RegistryStack(payload));
          response.ProcessFunction(new LineOptions());
        }
      }
      catch (Exception e)
      {
        // An error reply is built from the exception unless the request's EditorStream value
        // equals a fixed value; in that case the response keeps the value it had when the
        // exception was thrown.
        if ((int) EditorStream.ProcessFunction(request) != StreamCollection.ProcessFunction(23156))
          response = Server.ClearClient(request, ClientAddress, e);
      }

      // Reached on every path except the approved connect branch, so the caller's callback always
      // gets whatever response was produced.
      SelectionSerializerConditionAttribute.ProcessFunction(callback, response);
    }

    /// <summary>
    /// Shared finish for both connect outcomes. It stores the request and the connection's response
    /// in the context, notifies the server through bsl and logs. Last, it passes the stored
    /// response to the callback saved by Dispatch, which leads to OnResponse and Send.
    /// </summary>
    void CompleteConnect(ConnectionContext connection)
    {
      TurnRequestEventArgs context = VectorServiceConditionAttribute.ProcessFunction(connection);
      PaneList request = FunctionSetConditionAttribute.ProcessFunction(connection);
      StunMessage response = DiskStreamConditionAttribute.ProcessFunction(connection);

      ProjectInvokerConditionAttribute.ProcessFunction(context, new EditorConverter((StunMessage) request, response));
      Server.bsl((ToolbarManager) StreamCollection.ProcessFunction(23160), (OutlineToken) StreamCollection.ProcessFunction(23164),
        VectorServiceConditionAttribute.ProcessFunction(connection));

      if (LogManager.IsDebugEnabled)
      {
        string[] args = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(23168));
        args[StreamCollection.ProcessFunction(23172)] = MethodTree.ProcessFunction(ClientAddress);
        LogManager.Debug(ToolboxLoader.ProcessFunction(45932), args);
      }

      SelectionSerializerConditionAttribute.ProcessFunction(DirectorySettingsConditionAttribute.ProcessFunction(connection),
        DiskStreamConditionAttribute.ProcessFunction(connection));
    }

    //////////////////////////////////////////////////////
    // connection to the peer

    void BeginConnect(ConnectionContext connection, out byte[] payload)
    {
      // Both server calls run before any check, and the second fills payload, so the out parameter
      // is assigned before any of the throws below can happen.
      PaneList request = FunctionSetConditionAttribute.ProcessFunction(connection);

      Server.ClearClient((StunMessage) request, ClientAddress, (DockingPaneFactory) StreamCollection.ProcessFunction(23176));
      Server.ClearClient((StunMessage) request, ClientAddress, (DockingPaneFactory) StreamCollection.ProcessFunction(23180), out payload);

      // connector exists only after an allocation whose result carried one, so a connect before
      // that fails here.
      if (connector == null)
        throw new DeploymentManager();

      Form target = request.bor();
      if (target == null)
        throw new PartitionScope();

      TransportAddress targetAddress = new TransportAddress(DialogToken.ProcessFunction(target), TemplateDesigner.ProcessFunction(target));

      // One peer per connection: while PeerAddress is set, a second connect is logged as an error
      // and refused with ConfigHelper.
      if (PeerAddress != null)
      {
        if (LogManager.IsErrorEnabled)
        {
          string[] args = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(23184));
          args[StreamCollection.ProcessFunction(23188)] = MethodTree.ProcessFunction(ClientAddress);
          args[StreamCollection.ProcessFunction(23192)] = MethodTree.ProcessFunction(targetAddress);
          args[StreamCollection.ProcessFunction(23196)] = MethodTree.ProcessFunction(PeerAddress);
          LogManager.Error(ToolboxLoader.ProcessFunction(46011), args);
        }

        throw new ConfigHelper();
      }

      PeerAddress = targetAddress;
      // A fresh ConnectionId is made for this attempt before the outbound connect starts, so the
      // success callback can put it into the reply.
      ConnectionId = PathEditor.bjp(CryptoHelper.ProcessFunction(StreamCollection.ProcessFunction(23200)), StreamCollection.ProcessFunction(23204));

      TurnTcpAllocation currentConnector = connector;
      // The connection context rides along as the state object, so the success and failure
      // callbacks can recover the request and the callback saved by Dispatch.
      ComponentQueue connect = new ComponentQueue(Addin.ProcessFunction(PeerAddress), ToolboxType.ProcessFunction(PeerAddress), (object) connection);
      ActionLoader.QuoteSymbol(connect, StreamCollection.ProcessFunction(23208));
      LineSite.ProcessFunction(connect, new Callback<VectorConverter>(OnConnectSucceeded));
      EditorProvider.ProcessFunction(connect, new Callback<StreamTree>(OnConnectFailed));
      currentConnector.GenerateFile(connect);
    }

    /// <summary>
    /// Recovers the context from the result's state and builds the success reply. An AddinContext
    /// carries ConnectionId to the client. The reply is stored in the context for CompleteConnect
    /// to deliver.
    /// </summary>
    void OnConnectSucceeded(VectorConverter result)
    {
      ConnectionContext connection = AddinServiceActionInfo.ProcessFunction(FormSite.ProcessFunction(result));
      PaneList request = FunctionSetConditionAttribute.ProcessFunction(connection);

      if (LogManager.IsDebugEnabled)
      {
        string[] args = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(23212));
        args[StreamCollection.ProcessFunction(23216)] = MethodTree.ProcessFunction(ClientAddress);
        args[StreamCollection.ProcessFunction(23220)] = MethodTree.ProcessFunction(PeerAddress);
        LogManager.Debug(ToolboxLoader.ProcessFunction(46189), args);
      }

      StubProvider response = new StubProvider(DialogOptions.ProcessFunction(request), StreamCollection.ProcessFunction(23224) != 0);
      response.ProcessFunction(new AddinContext(ConnectionId));
      XmlFileScopeConditionAttribute.ProcessFunction(connection, response);

      // The timer is started before CompleteConnect sends the reply. The peer must attach through
      // ClearClient(TurnTcpConnection) while the timer is still running; OnConnectTimeout undoes the
      // link otherwise.
      connectTimer = new PaneTable(new Callback<object>(OnConnectTimeout), PackageListConditionAttribute.lastName);
      connectTimer.ProcessFunction(StreamCollection.ProcessFunction(23228));

      CompleteConnect(connection);
    }

    /// <summary>
    /// Undoes the link state: PeerAddress and ConnectionId return to their start values and
    /// connectTimer is dropped, so a later ClearClient(TurnTcpConnection) takes its early return
    /// and links nothing.
    /// </summary>
    void OnConnectTimeout(object state)
    {
      if (LogManager.IsErrorEnabled)
      {
        string[] args = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(23232));
        args[StreamCollection.ProcessFunction(23236)] = MethodTree.ProcessFunction(ClientAddress);
        args[StreamCollection.ProcessFunction(23240)] = MethodTree.ProcessFunction(PeerAddress);
        LogManager.Error(ToolboxLoader.ProcessFunction(46282), args);
      }

      PeerAddress = ImageServiceActionInfo.lastName;
      ConnectionId = StreamCollection.ProcessFunction(23244);
      connectTimer = SolutionServiceActionInfo.lastName;
    }

    /// <summary>
    /// Logs one of two messages depending on the result, the second including the exception text.
    /// </summary>
    void OnConnectFailed(StreamTree result)
    {
      ConnectionContext connection = AddinServiceActionInfo.ProcessFunction(FormSite.ProcessFunction(result));
      PaneList request = FunctionSetConditionAttribute.ProcessFunction(connection);

      if (TreeNodeLoaderConditionAttribute.ProcessFunction(result))
      {
        string[] args = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(23248));
        args[StreamCollection.ProcessFunction(23252)] = MethodTree.ProcessFunction(ClientAddress);
        args[StreamCollection.ProcessFunction(23256)] = MethodTree.ProcessFunction(PeerAddress);
        LogManager.Error(ToolboxLoader.ProcessFunction(46428), args);
      }
      else
      {
        string[] args = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(23260));
        args[StreamCollection.ProcessFunction(23264)] = MethodTree.ProcessFunction(ClientAddress);
        args[StreamCollection.ProcessFunction(23268)] = MethodTree.ProcessFunction(PeerAddress);
        args[StreamCollection.ProcessFunction(23272)] = LineService.ProcessFunction(DeploymentLoader.ProcessFunction(result));
        LogManager.Error(ToolboxLoader.ProcessFunction(46582), args);
      }

      // Resetting PeerAddress and ConnectionId lets a later connect on this connection pass the
      // check in BeginConnect.
      PeerAddress = ImageServiceActionInfo.lastName;
      ConnectionId = StreamCollection.ProcessFunction(23276);

      // The error reply built from a new RegistryOptions replaces the context's response, and
      // CompleteConnect then delivers it through the saved callback.
      XmlFileScopeConditionAttribute.ProcessFunction(connection,
        Server.ClearClient((StunMessage) request, ClientAddress, (Exception) new RegistryOptions()));

      CompleteConnect(connection);
    }

    /// <summary>
    /// Finds the connection named by the request's AddinContext through the server and asks it to
    /// accept this one. A missing AddinContext, a failed lookup or a refused link each throw
    /// PartitionScope, which Dispatch turns into an error reply.
    /// </summary>
    StunMessage Attach(FileLoader request, out byte[] payload)
    {
      Server.ClearClient((StunMessage) request, ClientAddress, (DockingPaneFactory) StreamCollection.ProcessFunction(23280));
      Server.ClearClient((StunMessage) request, ClientAddress, (DockingPaneFactory) StreamCollection.ProcessFunction(23284), out payload);

      AddinContext target = request.bok();
      if (target == null)
        throw new PartitionScope();

      TurnTcpConnection helper = PathHelperActionInfo.lastName;
      if (!Server.ClearClient(Deployment.ProcessFunction(target), out helper))
        throw new PartitionScope();

      if (!helper.ClearClient(this))
        throw new PartitionScope();

      return new FunctionService(DialogOptions.ProcessFunction(request), StreamCollection.ProcessFunction(23288) != 0);
    }

    /// <summary>
    /// Runs on the connection whose outbound connect succeeded. It needs its own Type to match and
    /// connectTimer to be running. It then records the attaching connection and makes this
    /// connection's OnPeerData that connection's data handler, so bytes the attaching connection
    /// receives in its passthrough state reach OnPeerData here.
    /// </summary>
    public bool ClearClient(TurnTcpConnection peer)
    {
      if ((int) Type != StreamCollection.ProcessFunction(23292))
        throw DirectoryInfo.ProcessFunction(ToolboxLoader.ProcessFunction(46742));

      PaneTable timer = connectTimer;
      // A null timer means no connect has succeeded yet or the timeout already fired; either way
      // nothing is linked.
      if (timer == null || !timer.QuoteSymbol())
        return StreamCollection.ProcessFunction(23296) != 0;

      peerHelper = peer;
      peerHelper.ClearClient(new Callback<byte[]>(OnPeerData));
      return StreamCollection.ProcessFunction(23300) != 0;
    }

    /// <summary>
    /// Throws when Type does not match, so a handler can be installed only in the expected state.
    /// </summary>
    public void ClearClient(Callback<byte[]> handler)
    {
      if ((int) Type != StreamCollection.ProcessFunction(23304))
        throw DirectoryInfo.ProcessFunction(ToolboxLoader.ProcessFunction(46884));

      peerDataHandler = handler;
    }

    /// <summary>
    /// Throws unless this connection is in the expected state.
    /// </summary>
    void OnPeerData(byte[] data)
    {
      if ((int) Type != StreamCollection.ProcessFunction(23308))
        throw DirectoryInfo.ProcessFunction(ToolboxLoader.ProcessFunction(47030));
    }

    /// <summary>
    /// Serializes the message and writes it to whichever transport this connection has, the TCP
    /// socket first.
    /// </summary>
    void Send(StunMessage message)
    {
      if (Socket != null)
      {
        Socket.ProcessFunction(message.QuoteSymbol());
        return;
      }

      VirtualSocket.ProcessFunction(message.QuoteSymbol());
    }
  }
}
