namespace Jalrora.Core
{
    /// <summary>
    /// Host candidate (RFC 8445 section 5.1.1.1). A local one owns the sockets it was gathered on
    /// and the adapter data used to rank it; the candidates derived from it (server reflexive,
    /// relayed, peer reflexive) are kept here.
    /// </summary>
    internal class HostCandidate : UdpCandidate
    {
        private readonly UdpSocket socket;
        private readonly VirtualUdpSocket relaySocket;
        private readonly string networkMask;
        private readonly long adapterSpeed;
        private readonly ResourceScope transport;
        private int localPreference;

        /// <summary>
        /// A host candidate learned from the peer; it has no sockets of its own.
        /// </summary>
        public HostCandidate(string address, int port, int componentId, string mediaType, int mediaIndex)
            : base(address, port, componentId, mediaType, mediaIndex)
        {
        }

        /// <summary>
        /// A local host candidate on the address and port its socket (or, on an emulated adapter,
        /// its virtual socket) is bound to. Its message broker sends and receives on those sockets
        /// and passes what it hears to the handlers set on IceCandidate; relayed traffic goes to the
        /// relayed candidate, so replies go out through the relay.
        /// </summary>
        public HostCandidate(UdpSocket socket, VirtualUdpSocket relaySocket, int componentId, string mediaType, int mediaIndex, string networkMask, long adapterSpeed, ResourceScope transport)
            : base(socket != null ? socket.Address : relaySocket.LocalIPAddress, socket != null ? socket.Port : relaySocket.LocalPort, componentId, mediaType, mediaIndex)
        {
            this.socket = socket;
            this.relaySocket = relaySocket;
            this.networkMask = networkMask;
            this.adapterSpeed = adapterSpeed;
            this.transport = transport;
            StunTransactionBroker broker = new StunTransactionBroker(socket, relaySocket, transport);
            broker.OnSendRequest = request => OnSendRequest?.Invoke(request);
            broker.OnSendResponse = response => OnSendResponse?.Invoke(response);
            broker.OnSendData = (data, local, remote) => OnSendData?.Invoke(data, local, remote);
            broker.OnSTUNRequest = (message, remote, relayed, channel) => OnSTUNRequest?.Invoke(message, Receiver(relayed), remote, relayed);
            broker.OnSTUNResponse = (message, remote, relayed, channel) => OnSTUNResponse?.Invoke(message, Receiver(relayed), remote);
            broker.OnData = (data, remote, relayed, channel) => OnData?.Invoke(data, Receiver(relayed), remote);
            MessageBroker = broker;
            broker.Start();
        }

        private IceCandidate Receiver(bool relayed)
        {
            return relayed ? (IceCandidate)RelayedCandidate : this;
        }

        public UdpSocket Socket
        {
            get { return socket; }
        }

        public VirtualUdpSocket RelaySocket
        {
            get { return relaySocket; }
        }

        public string NetworkMask
        {
            get { return networkMask; }
        }

        /// <summary>
        /// Speed of the adapter the candidate was gathered on; faster adapters get a higher local
        /// preference.
        /// </summary>
        public long AdapterSpeed
        {
            get { return adapterSpeed; }
        }

        public ResourceScope Transport
        {
            get { return transport; }
        }

        /// <summary>
        /// Local preference (0 to 65535) used in the priority of this candidate and of the
        /// candidates derived from it.
        /// </summary>
        public int LocalPreference
        {
            get { return localPreference; }
            set { localPreference = value; }
        }

        public ServerReflexiveCandidate ReflexiveCandidate { get; set; }

        public RelayedCandidate RelayedCandidate { get; set; }

        public PeerReflexiveCandidate PeerReflexiveCandidate { get; set; }

        /// <summary>
        /// A host candidate was not learned from any server.
        /// </summary>
        public override TransportAddress GetServerAddress()
        {
            return null;
        }

        /// <summary>
        /// Stops the broker and closes the sockets of a local candidate; a remote one has neither.
        /// </summary>
        public void Close()
        {
            if (MessageBroker != null)
            {
                MessageBroker.Stop();
            }
            if (socket != null)
            {
                socket.Close();
            }
            if (relaySocket != null)
            {
                relaySocket.Stop();
            }
        }
    }
}
