using System.Collections.Generic;
using System.Threading;

namespace Jalrora.Core
{
    /// <summary>
    /// The NAT of an emulated router: maps internal endpoints to external ports for outgoing
    /// traffic and filters incoming traffic on those ports by the router's NAT type.
    /// </summary>
    public sealed class EmulatedNat
    {
        private readonly NatType type;
        private readonly object syncRoot = new object();
        private readonly List<DockingPaneList> mappings = new List<DockingPaneList>();
        private int sessionTimeout = 120000;
        private int nextPort = 49152;

        public EmulatedNat(NatType type)
        {
            this.type = type;
        }

        /// <summary>
        /// The NAT type.
        /// </summary>
        public NatType Type
        {
            get { return type; }
        }

        /// <summary>
        /// Milliseconds of inactivity after which a dynamic mapping expires (RFC 4787 asks for at
        /// least two minutes).
        /// </summary>
        public int SessionTimeout
        {
            get { return sessionTimeout; }
            set { sessionTimeout = value; }
        }

        /// <summary>
        /// A snapshot of the current mappings, static forwardings included.
        /// </summary>
        public DockingPaneList[] PortForwardings
        {
            get
            {
                lock (syncRoot)
                {
                    return mappings.ToArray();
                }
            }
        }

        /// <summary>
        /// Adds a static forwarding of the external port to the same port of the internal address.
        /// </summary>
        public void ProcessFunction(int port, string ipAddress)
        {
            DockingPaneList forwarding = new DockingPaneList(0, null);
            forwarding.Port = port;
            forwarding.IsForwarding = true;
            forwarding.InternalAddress = new TransportAddress(ipAddress, port);
            lock (syncRoot)
            {
                ProcessFunction(port);
                mappings.Add(forwarding);
            }
        }

        /// <summary>
        /// Removes the static forwarding of the external port, if there is one.
        /// </summary>
        public void ProcessFunction(int port)
        {
            lock (syncRoot)
            {
                mappings.RemoveAll(m => m.IsForwarding && m.Port == port);
            }
        }

        /// <summary>
        /// Outgoing traffic: finds the mapping of the source endpoint that the NAT type allows to
        /// reach the destination, or creates a new one, and gives its external port.
        /// </summary>
        internal void ProcessFunction(out int port, string sourceIPAddress, int sourcePort, string destinationIPAddress, int destinationPort)
        {
            TransportAddress source = new TransportAddress(sourceIPAddress, sourcePort);
            TransportAddress destination = new TransportAddress(destinationIPAddress, destinationPort);
            lock (syncRoot)
            {
                foreach (DockingPaneList m in mappings)
                {
                    if (!m.IsForwarding && m.ProcessFunction(source, destination, type))
                    {
                        port = m.Port;
                        return;
                    }
                }
                DockingPaneList mapping = new DockingPaneList(sessionTimeout, new Callback<DockingPaneList>(OnMappingExpired));
                mapping.Port = NextFreePort();
                mapping.InternalAddress = source;
                mapping.ProcessFunction(destination, type);
                mappings.Add(mapping);
                port = mapping.Port;
            }
        }

        /// <summary>
        /// Incoming traffic on an external port: gives the internal endpoint when a static
        /// forwarding exists or the mapping lets the sender through.
        /// </summary>
        internal bool ProcessFunction(int port, out string ipAddress, out int internalPort, string sourceIPAddress, int sourcePort)
        {
            TransportAddress source = new TransportAddress(sourceIPAddress, sourcePort);
            lock (syncRoot)
            {
                foreach (DockingPaneList m in mappings)
                {
                    if (m.Port != port)
                        continue;
                    if (m.IsForwarding || type == NatType.PbInternlink || m.QuoteSymbol(source, type))
                    {
                        ipAddress = m.InternalAddress.IPAddress;
                        internalPort = m.InternalAddress.Port;
                        return true;
                    }
                }
            }
            ipAddress = null;
            internalPort = 0;
            return false;
        }

        private int NextFreePort()
        {
            while (true)
            {
                int port = nextPort;
                nextPort = nextPort >= 65535 ? 49152 : nextPort + 1;
                if (!mappings.Exists(m => m.Port == port))
                    return port;
            }
        }

        private void OnMappingExpired(DockingPaneList mapping)
        {
            lock (syncRoot)
            {
                mappings.Remove(mapping);
            }
        }
    }
}
