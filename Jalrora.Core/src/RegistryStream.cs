namespace Jalrora.Core
{
    using System;
    using System.Collections.Specialized;
    using System.Net.WebSockets;
    using System.Text;
    using System.Threading;

    /// <summary>
    /// Default WebSocket transfer (see PartitionHelper): one socket to the path, over which each
    /// request is sent as one message and answered by the next message received. Requests are
    /// serialised, so replies pair with requests in order.
    /// </summary>
    internal class RegistryStream : SymbolToken
    {
        private ClientWebSocket socket;
        private readonly object requestLock = new object();

        public RegistryStream(string path) : base(path)
        {
        }

        /// <summary>
        /// Opens the socket with the given headers, within HandshakeTimeout (ms, when positive);
        /// raises OnOpenSuccess or OnOpenFailure.
        /// </summary>
        public override void ProcessFunction(NameValueCollection arguments)
        {
            ClientWebSocket ws = new ClientWebSocket();
            try
            {
                if (arguments != null)
                {
                    foreach (string key in arguments.AllKeys)
                    {
                        ws.Options.SetRequestHeader(key, arguments[key]);
                    }
                }
                using (CancellationTokenSource cts = HandshakeTimeout > 0 ? new CancellationTokenSource(HandshakeTimeout) : new CancellationTokenSource())
                {
                    ws.ConnectAsync(new Uri(RemoveServer), cts.Token).GetAwaiter().GetResult();
                }
                socket = ws;
            }
            catch (Exception ex)
            {
                ws.Dispose();
                if (OnOpenFailure != null)
                {
                    MethodProvider failure = new MethodProvider();
                    failure.Exception = ex;
                    failure.StatusCode = (PackageFactory)(int)WebSocketCloseStatus.Empty;
                    OnOpenFailure(failure);
                }
                return;
            }
            if (OnOpenSuccess != null)
            {
                OnOpenSuccess(new ConnectionLoader());
            }
        }

        /// <summary>
        /// Sends the request (binary content when set, else text) and waits up to StreamTimeout (ms,
        /// when positive) for the reply. Failures are returned in the response's Exception and
        /// also raise OnStreamFailure.
        /// </summary>
        public override MenuItemLayout QuoteSymbol(PackageResolver server)
        {
            MenuItemLayout response = new MenuItemLayout(server);
            try
            {
                ClientWebSocket ws = socket;
                if (ws == null || ws.State != WebSocketState.Open)
                {
                    throw DirectoryInfo.ProcessFunction(ToolboxLoader.ProcessFunction(21756));
                }
                lock (requestLock)
                {
                    using (CancellationTokenSource cts = StreamTimeout > 0 ? new CancellationTokenSource(StreamTimeout) : new CancellationTokenSource())
                    {
                        bool binary = server.BinaryContent != null;
                        byte[] body = binary ? server.BinaryContent : Encoding.UTF8.GetBytes(server.TextContent ?? string.Empty);
                        ws.SendAsync(new ArraySegment<byte>(body), binary ? WebSocketMessageType.Binary : WebSocketMessageType.Text, true, cts.Token).GetAwaiter().GetResult();
                        using (System.IO.MemoryStream message = new System.IO.MemoryStream())
                        {
                            byte[] buffer = new byte[8192];
                            WebSocketReceiveResult result;
                            do
                            {
                                result = ws.ReceiveAsync(new ArraySegment<byte>(buffer), cts.Token).GetAwaiter().GetResult();
                                if (result.MessageType == WebSocketMessageType.Close)
                                {
                                    throw new WebSocketException(WebSocketError.ConnectionClosedPrematurely, result.CloseStatusDescription);
                                }
                                message.Write(buffer, 0, result.Count);
                            }
                            while (!result.EndOfMessage);
                            if (result.MessageType == WebSocketMessageType.Binary)
                            {
                                response.BinaryContent = message.ToArray();
                            }
                            else
                            {
                                response.TextContent = Encoding.UTF8.GetString(message.ToArray());
                            }
                        }
                    }
                }
                response.StatusCode = 200;
            }
            catch (Exception ex)
            {
                response.Exception = ex;
                if (OnStreamFailure != null)
                {
                    FormContext failure = new FormContext();
                    failure.Exception = ex;
                    ClientWebSocket ws = socket;
                    failure.StatusCode = (PackageFactory)(int)(ws != null && ws.CloseStatus.HasValue ? ws.CloseStatus.Value : WebSocketCloseStatus.Empty);
                    OnStreamFailure(failure);
                }
            }
            return response;
        }

        /// <summary>
        /// Asynchronous form of QuoteSymbol: the exchange runs on the thread pool and the response
        /// goes to the responder.
        /// </summary>
        public override void HideForm(PackageResolver server, Callback<MenuItemLayout> responder)
        {
            ThreadPool.QueueUserWorkItem(state =>
            {
                MenuItemLayout response = QuoteSymbol(server);
                if (responder != null)
                {
                    responder(response);
                }
            });
        }

        /// <summary>
        /// Closes the socket with a normal closure; close errors are ignored.
        /// </summary>
        public override void GenerateFile()
        {
            ClientWebSocket ws = socket;
            socket = null;
            if (ws == null)
            {
                return;
            }
            try
            {
                if (ws.State == WebSocketState.Open)
                {
                    ws.CloseAsync(WebSocketCloseStatus.NormalClosure, string.Empty, CancellationToken.None).GetAwaiter().GetResult();
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                ws.Dispose();
            }
        }
    }
}
