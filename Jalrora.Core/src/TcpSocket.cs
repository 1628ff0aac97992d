using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Jalrora.Core
{
    /// <summary>
    /// A TCP socket: a listener (bind, then accept) or a connection (connect or accepted, then
    /// send and receive). The asynchronous operations report through the callbacks of their
    /// argument objects: success or failure first, then completion, as EmulatedDatagramSocket does for the
    /// emulated network.
    /// </summary>
    internal class TcpSocket
    {
        private const int ListenBacklog = 100;
        private const int ReceiveBufferSize = 8192;

        private readonly object syncRoot = new object();
        private readonly Socket socket;
        private bool closed;

        /// <summary>
        /// Creates an unbound TCP socket for IPv4 or IPv6; noDelay turns off the Nagle algorithm
        /// and keepAlive turns on TCP keep-alive probes.
        /// </summary>
        public TcpSocket(bool noDelay, bool useIPv6, bool keepAlive)
        {
            this.socket = new Socket(useIPv6 ? AddressFamily.InterNetworkV6 : AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            try
            {
                this.socket.NoDelay = noDelay;
            }
            catch (SocketException)
            {
            }
            try
            {
                this.socket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.KeepAlive, keepAlive);
            }
            catch (SocketException)
            {
            }
        }

        private TcpSocket(Socket accepted)
        {
            this.socket = accepted;
        }

        /// <summary>
        /// True once the socket is closed.
        /// </summary>
        public bool IsClosed
        {
            get
            {
                lock (this.syncRoot)
                {
                    return this.closed;
                }
            }
        }

        /// <summary>
        /// The local address; the same as LocalIPAddress.
        /// </summary>
        public string Address
        {
            get { return this.LocalIPAddress; }
        }

        /// <summary>
        /// The local port; the same as LocalPort.
        /// </summary>
        public int Port
        {
            get { return this.LocalPort; }
        }

        public string LocalIPAddress
        {
            get { return ((IPEndPoint)this.socket.LocalEndPoint).Address.ToString(); }
        }

        public int LocalPort
        {
            get { return ((IPEndPoint)this.socket.LocalEndPoint).Port; }
        }

        public string RemoteIPAddress
        {
            get { return ((IPEndPoint)this.socket.RemoteEndPoint).Address.ToString(); }
        }

        public int RemotePort
        {
            get { return ((IPEndPoint)this.socket.RemoteEndPoint).Port; }
        }

        /// <summary>
        /// Binds to the address and port and starts listening. addressInUse is true, and nothing
        /// is bound, when the address is taken; any other socket error is thrown.
        /// </summary>
        public void Listen(string ipAddress, int port, out bool addressInUse)
        {
            try
            {
                this.socket.Bind(new IPEndPoint(IPAddress.Parse(ipAddress), port));
                this.socket.Listen(ListenBacklog);
                addressInUse = false;
            }
            catch (SocketException exception)
            {
                if (exception.SocketErrorCode != SocketError.AddressAlreadyInUse)
                    throw;
                addressInUse = true;
            }
        }

        /// <summary>
        /// Accepts one connection. OnSuccess gets the accepted Device, OnFailure the error; then
        /// OnComplete is raised.
        /// </summary>
        public void Accept(TcpAcceptArgs args)
        {
            try
            {
                this.socket.BeginAccept(new AsyncCallback(this.OnAccept), args);
            }
            catch (Exception exception)
            {
                this.RaiseAcceptFailed(args, exception);
                this.RaiseAcceptCompleted(args);
            }
        }

        private void OnAccept(IAsyncResult result)
        {
            TcpAcceptArgs args = (TcpAcceptArgs)result.AsyncState;
            try
            {
                TcpSocket accepted = new TcpSocket(this.socket.EndAccept(result));
                Callback<LineTable> handler = args.OnSuccess;
                if (handler != null)
                {
                    LineTable e = new LineTable();
                    PackageSite.ProcessFunction(e, DeviceContext.ProcessFunction(args));
                    IconSerializer.ProcessFunction(e, args.State);
                    e.Socket = accepted;
                    handler(e);
                }
            }
            catch (Exception exception)
            {
                this.RaiseAcceptFailed(args, exception);
            }
            this.RaiseAcceptCompleted(args);
        }

        private void RaiseAcceptFailed(TcpAcceptArgs args, Exception exception)
        {
            Callback<ConnectionEventArgs> handler = args.OnFailure;
            if (handler != null)
            {
                ConnectionEventArgs e = new ConnectionEventArgs();
                PackageSite.ProcessFunction(e, DeviceContext.ProcessFunction(args));
                IconSerializer.ProcessFunction(e, args.State);
                e.Exception = exception;
                e.Socket = this;
                handler(e);
            }
        }

        private void RaiseAcceptCompleted(TcpAcceptArgs args)
        {
            Callback<FormStack> handler = args.OnComplete;
            if (handler != null)
            {
                FormStack e = new FormStack();
                PackageSite.ProcessFunction(e, DeviceContext.ProcessFunction(args));
                IconSerializer.ProcessFunction(e, args.State);
                e.Socket = this;
                handler(e);
            }
        }

        /// <summary>
        /// Connects to the address and port of the arguments. OnSuccess or OnFailure is raised,
        /// then OnComplete; a connect that outlasts a set timeout fails as timed out.
        /// </summary>
        public void Connect(ComponentQueue args)
        {
            Operation operation = new Operation(this, args, args.Timeout);
            try
            {
                this.socket.BeginConnect(IPAddress.Parse(args.IPAddress), args.Port, new AsyncCallback(this.OnConnect), operation);
            }
            catch (Exception exception)
            {
                if (operation.Finish())
                    this.RaiseConnectFailed(args, exception, false);
            }
        }

        private void OnConnect(IAsyncResult result)
        {
            Operation operation = (Operation)result.AsyncState;
            ComponentQueue args = (ComponentQueue)operation.Args;
            try
            {
                this.socket.EndConnect(result);
                if (!operation.Finish())
                    return;
                Callback<VectorConverter> handler = args.OnSuccess;
                if (handler != null)
                {
                    VectorConverter e = new VectorConverter();
                    PackageSite.ProcessFunction(e, DeviceContext.ProcessFunction(args));
                    IconSerializer.ProcessFunction(e, args.State);
                    e.Timeout = args.Timeout;
                    handler(e);
                }
                this.RaiseConnectCompleted(args);
            }
            catch (Exception exception)
            {
                if (operation.Finish())
                    this.RaiseConnectFailed(args, exception, false);
            }
        }

        private void RaiseConnectFailed(ComponentQueue args, Exception exception, bool timedOut)
        {
            Callback<StreamTree> handler = args.OnFailure;
            if (handler != null)
            {
                StreamTree e = new StreamTree();
                PackageSite.ProcessFunction(e, DeviceContext.ProcessFunction(args));
                IconSerializer.ProcessFunction(e, args.State);
                e.Timeout = args.Timeout;
                e.Exception = exception;
                e.TimedOut = timedOut;
                handler(e);
            }
            this.RaiseConnectCompleted(args);
        }

        private void RaiseConnectCompleted(ComponentQueue args)
        {
            Callback<ActionResolver> handler = args.OnComplete;
            if (handler != null)
            {
                ActionResolver e = new ActionResolver();
                PackageSite.ProcessFunction(e, DeviceContext.ProcessFunction(args));
                IconSerializer.ProcessFunction(e, args.State);
                e.Timeout = args.Timeout;
                handler(e);
            }
        }

        /// <summary>
        /// Sends all the bytes, blocking until they are handed to the network stack.
        /// </summary>
        public void ProcessFunction(byte[] data)
        {
            int offset = 0;
            while (offset < data.Length)
                offset += this.socket.Send(data, offset, data.Length - offset, SocketFlags.None);
        }

        /// <summary>
        /// Sends the buffer of the arguments. OnSuccess or OnFailure is raised, then OnComplete; a
        /// send that outlasts a set timeout fails as timed out.
        /// </summary>
        public void ProcessFunction(OptionsAttribute args)
        {
            Operation operation = new Operation(this, args, args.Timeout);
            try
            {
                this.socket.BeginSend(args.Buffer, 0, args.Buffer.Length, SocketFlags.None, new AsyncCallback(this.OnSend), operation);
            }
            catch (Exception exception)
            {
                if (operation.Finish())
                    this.RaiseSendFailed(args, exception, false);
            }
        }

        private void OnSend(IAsyncResult result)
        {
            Operation operation = (Operation)result.AsyncState;
            OptionsAttribute args = (OptionsAttribute)operation.Args;
            try
            {
                // A partial send goes on with the rest of the buffer.
                operation.Sent += this.socket.EndSend(result);
                if (operation.Sent < args.Buffer.Length)
                {
                    this.socket.BeginSend(args.Buffer, operation.Sent, args.Buffer.Length - operation.Sent, SocketFlags.None, new AsyncCallback(this.OnSend), operation);
                    return;
                }
                if (!operation.Finish())
                    return;
                Callback<ConnectionInfo> handler = args.OnSuccess;
                if (handler != null)
                {
                    ConnectionInfo e = new ConnectionInfo();
                    PackageSite.ProcessFunction(e, DeviceContext.ProcessFunction(args));
                    IconSerializer.ProcessFunction(e, args.State);
                    e.Buffer = args.Buffer;
                    e.Timeout = args.Timeout;
                    handler(e);
                }
                this.RaiseSendCompleted(args);
            }
            catch (Exception exception)
            {
                if (operation.Finish())
                    this.RaiseSendFailed(args, exception, false);
            }
        }

        private void RaiseSendFailed(OptionsAttribute args, Exception exception, bool timedOut)
        {
            Callback<StreamHelper> handler = args.OnFailure;
            if (handler != null)
            {
                StreamHelper e = new StreamHelper();
                PackageSite.ProcessFunction(e, DeviceContext.ProcessFunction(args));
                IconSerializer.ProcessFunction(e, args.State);
                e.Buffer = args.Buffer;
                e.Timeout = args.Timeout;
                e.Exception = exception;
                e.TimedOut = timedOut;
                handler(e);
            }
            this.RaiseSendCompleted(args);
        }

        private void RaiseSendCompleted(OptionsAttribute args)
        {
            Callback<Condition> handler = args.OnComplete;
            if (handler != null)
            {
                Condition e = new Condition();
                PackageSite.ProcessFunction(e, DeviceContext.ProcessFunction(args));
                IconSerializer.ProcessFunction(e, args.State);
                e.Buffer = args.Buffer;
                e.Timeout = args.Timeout;
                handler(e);
            }
        }

        /// <summary>
        /// Receives the next bytes of the stream. OnSuccess gets them; OnFailure gets an error, a
        /// closed connection (no bytes) or a timeout; then OnComplete is raised.
        /// </summary>
        public void Receive(BitmapConverter args)
        {
            Operation operation = new Operation(this, args, args.Timeout);
            operation.Buffer = new byte[ReceiveBufferSize];
            try
            {
                this.socket.BeginReceive(operation.Buffer, 0, operation.Buffer.Length, SocketFlags.None, new AsyncCallback(this.OnReceive), operation);
            }
            catch (Exception exception)
            {
                if (operation.Finish())
                    this.RaiseReceiveFailed(args, exception, false);
            }
        }

        private void OnReceive(IAsyncResult result)
        {
            Operation operation = (Operation)result.AsyncState;
            BitmapConverter args = (BitmapConverter)operation.Args;
            try
            {
                int count = this.socket.EndReceive(result);
                if (!operation.Finish())
                    return;
                if (count == 0)
                {
                    this.RaiseReceiveFailed(args, new SocketException((int)SocketError.ConnectionReset), false);
                    return;
                }
                byte[] data = new byte[count];
                Buffer.BlockCopy(operation.Buffer, 0, data, 0, count);
                Callback<ConditionTree> handler = args.OnSuccess;
                if (handler != null)
                {
                    ConditionTree e = new ConditionTree();
                    PackageSite.ProcessFunction(e, DeviceContext.ProcessFunction(args));
                    IconSerializer.ProcessFunction(e, args.State);
                    e.Buffer = data;
                    e.Timeout = args.Timeout;
                    e.Socket = this;
                    handler(e);
                }
                this.RaiseReceiveCompleted(args);
            }
            catch (Exception exception)
            {
                if (operation.Finish())
                    this.RaiseReceiveFailed(args, exception, false);
            }
        }

        private void RaiseReceiveFailed(BitmapConverter args, Exception exception, bool timedOut)
        {
            Callback<EmulatorLoader> handler = args.OnFailure;
            if (handler != null)
            {
                EmulatorLoader e = new EmulatorLoader();
                PackageSite.ProcessFunction(e, DeviceContext.ProcessFunction(args));
                IconSerializer.ProcessFunction(e, args.State);
                e.Timeout = args.Timeout;
                e.Exception = exception;
                e.TimedOut = timedOut;
                e.Socket = this;
                handler(e);
            }
            this.RaiseReceiveCompleted(args);
        }

        private void RaiseReceiveCompleted(BitmapConverter args)
        {
            Callback<PageEditor> handler = args.OnComplete;
            if (handler != null)
            {
                PageEditor e = new PageEditor();
                PackageSite.ProcessFunction(e, DeviceContext.ProcessFunction(args));
                IconSerializer.ProcessFunction(e, args.State);
                e.Timeout = args.Timeout;
                e.Socket = this;
                handler(e);
            }
        }

        /// <summary>
        /// Closes the socket; later calls do nothing.
        /// </summary>
        public void Close()
        {
            lock (this.syncRoot)
            {
                if (this.closed)
                    return;
                this.closed = true;
            }
            try
            {
                if (this.socket.Connected)
                    this.socket.Shutdown(SocketShutdown.Both);
            }
            catch (SocketException)
            {
            }
            this.socket.Close();
        }

        /// <summary>
        /// One pending connect, send or receive. Exactly one of the completion callback and the
        /// timeout timer finishes it; a timeout reports a timed-out failure.
        /// </summary>
        private sealed class Operation
        {
            private readonly TcpSocket owner;
            private Timer timer;
            private int finished;

            public Operation(TcpSocket owner, object args, int timeout)
            {
                this.owner = owner;
                this.Args = args;
                if (timeout > 0)
                    this.timer = new Timer(new TimerCallback(this.OnTimeout), null, timeout, Timeout.Infinite);
            }

            public object Args { get; private set; }

            public byte[] Buffer { get; set; }

            /// <summary>
            /// Bytes of a send handed to the network so far.
            /// </summary>
            public int Sent { get; set; }

            /// <summary>
            /// True for the first caller only, which then reports the outcome.
            /// </summary>
            public bool Finish()
            {
                if (Interlocked.Exchange(ref this.finished, 1) != 0)
                    return false;
                Timer pending = this.timer;
                if (pending != null)
                    pending.Dispose();
                return true;
            }

            private void OnTimeout(object state)
            {
                if (!this.Finish())
                    return;
                Exception exception = new SocketException((int)SocketError.TimedOut);
                BitmapConverter receive = this.Args as BitmapConverter;
                OptionsAttribute send = this.Args as OptionsAttribute;
                if (receive != null)
                    this.owner.RaiseReceiveFailed(receive, exception, true);
                else if (send != null)
                    this.owner.RaiseSendFailed(send, exception, true);
                else
                    this.owner.RaiseConnectFailed((ComponentQueue)this.Args, exception, true);
            }
        }
    }
}
