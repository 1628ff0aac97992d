using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Jalrora.Core
{
    /// <summary>
    /// A device of the network emulator. It has an IPv4 address, given by its router's DHCP pool
    /// or fixed, and queues the traffic it receives per port.
    /// </summary>
    [ComVisible(true)]
    public class EmulatedDevice
    {
        private readonly object syncRoot = new object();
        private readonly Dictionary<int, Queue<EmulatedDatagram>> queues = new Dictionary<int, Queue<EmulatedDatagram>>();
        private bool useDhcp = true;
        private int ipAddress1;
        private int ipAddress2;
        private int ipAddress3;
        private int ipAddress4;
        private EmulatedRouter router;

        /// <summary>
        /// Raised after traffic has been queued on a port.
        /// </summary>
        internal event Callback<PcitureSerializer> PacketReceived;

        /// <summary>
        /// True when the address comes from the router's DHCP pool, false for a fixed address.
        /// </summary>
        public bool UseDhcp
        {
            get { return useDhcp; }
            set { useDhcp = value; }
        }

        public int IPAddress1 { get { return ipAddress1; } set { ipAddress1 = value; } }
        public int IPAddress2 { get { return ipAddress2; } set { ipAddress2 = value; } }
        public int IPAddress3 { get { return ipAddress3; } set { ipAddress3 = value; } }
        public int IPAddress4 { get { return ipAddress4; } set { ipAddress4 = value; } }

        /// <summary>
        /// The router this device is attached to, or null.
        /// </summary>
        public EmulatedRouter Router
        {
            get { return router; }
            internal set { router = value; }
        }

        /// <summary>
        /// The device's IPv4 address in dotted form.
        /// </summary>
        public string Name
        {
            get { return ipAddress1 + "." + ipAddress2 + "." + ipAddress3 + "." + ipAddress4; }
        }

        /// <summary>
        /// Sets the address parts and the router in one step (used by DHCP assignment and release).
        /// </summary>
        internal void ProcessFunction(int ip1, int ip2, int ip3, int ip4, EmulatedRouter router)
        {
            this.ipAddress1 = ip1;
            this.ipAddress2 = ip2;
            this.ipAddress3 = ip3;
            this.ipAddress4 = ip4;
            this.router = router;
        }

        /// <summary>
        /// Queues traffic that arrived for the port, then raises PacketReceived.
        /// </summary>
        internal virtual void QueueTraffic(EmulatedDatagram traffic, int port)
        {
            lock (syncRoot)
            {
                Queue<EmulatedDatagram> queue;
                if (!queues.TryGetValue(port, out queue))
                {
                    queue = new Queue<EmulatedDatagram>();
                    queues[port] = queue;
                }
                queue.Enqueue(traffic);
            }
            Callback<PcitureSerializer> handler = PacketReceived;
            if (handler != null)
                handler(new PcitureSerializer(port));
        }

        /// <summary>
        /// Takes the oldest traffic queued on the port, or null when there is none.
        /// </summary>
        internal EmulatedDatagram TakeTraffic(int port)
        {
            lock (syncRoot)
            {
                Queue<EmulatedDatagram> queue;
                if (queues.TryGetValue(port, out queue) && queue.Count > 0)
                    return queue.Dequeue();
                return null;
            }
        }
    }
}
