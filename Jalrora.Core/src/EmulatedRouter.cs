/*
 * Emulates a router that holds devices, hands them numbers from a range and passes datagrams
 * between them through an EmulatedNat. Attach adds a device under devicesLock, then numbers it
 * under addressLock, undoing the add if numbering throws; Detach removes it and releases its
 * number. OnPacketReceived asks the NAT for a destination name and timeout and queues the datagram
 * to the device with that name. Route tries local delivery first, otherwise records a NAT mapping
 * and forwards to the router XmlFileSiteConditionAttribute.QuoteSymbol gives, recursing until one
 * delivers or none is left.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Threading;

namespace Jalrora.Core
{
    [ComVisible(true)]
    public sealed class EmulatedRouter : EmulatedDevice
    {
        /// <summary>
        /// Guarded by devicesLock; other code reads it only through the Devices copy.
        /// </summary>
        private List<EmulatedDevice> devices = new List<EmulatedDevice>();

        private object devicesLock = new object();

        /// <summary>
        /// Maps an assigned number, as its decimal string, to the device holding it; a number is
        /// free when it is not a key. Guarded by addressLock.
        /// </summary>
        private Dictionary<string, EmulatedDevice> addressTable = new Dictionary<string, EmulatedDevice>();

        private EmulatedNat nat;

        /// <summary>
        /// The first three DHCP values and the first three internal values both come from the
        /// constructor arguments, so they share one prefix.
        /// </summary>
        private int dhcpIPAddress1;

        private int dhcpIPAddress2;

        private int dhcpIPAddress3;

        /// <summary>
        /// Start and end are fixed StreamCollection values set in the constructor.
        /// </summary>
        private int dhcpIPAddress4Start;

        private int dhcpIPAddress4End;

        private int internalIPAddress1;

        private int internalIPAddress2;

        private int internalIPAddress3;

        private int internalIPAddress4;

        private object addressLock = new object();

        public EmulatedDevice[] Devices
        {
            get
            {
                bool taken = false;
                object text = null;
                try
                {
                    Monitor.Enter(text = devicesLock, ref taken);
                    return devices.ToArray();
                }
                finally
                {
                    if (taken)
                    {
                        Monitor.Exit(text);
                    }
                }
            }
        }

        public EmulatedNat Nat
        {
            get
            {
                return nat;
            }
            private set
            {
                nat = value;
            }
        }

        /// <summary>
        /// Derived from the NAT on every read rather than stored.
        /// </summary>
        public NatType DeviceType => DomainDictionaryConditionAttribute.QuoteSymbol(this.Nat);

        public int DhcpIPAddress1
        {
            get
            {
                return dhcpIPAddress1;
            }
            private set
            {
                dhcpIPAddress1 = value;
            }
        }

        public int DhcpIPAddress2
        {
            get
            {
                return dhcpIPAddress2;
            }
            private set
            {
                dhcpIPAddress2 = value;
            }
        }

        public int DhcpIPAddress3
        {
            get
            {
                return dhcpIPAddress3;
            }
            private set
            {
                dhcpIPAddress3 = value;
            }
        }

        public int DhcpIPAddress4Start
        {
            get
            {
                return dhcpIPAddress4Start;
            }
            private set
            {
                dhcpIPAddress4Start = value;
            }
        }

        public int DhcpIPAddress4End
        {
            get
            {
                return dhcpIPAddress4End;
            }
            private set
            {
                dhcpIPAddress4End = value;
            }
        }

        public int InternalIPAddress1
        {
            get
            {
                return internalIPAddress1;
            }
            internal set
            {
                internalIPAddress1 = value;
            }
        }

        public int InternalIPAddress2
        {
            get
            {
                return internalIPAddress2;
            }
            internal set
            {
                internalIPAddress2 = value;
            }
        }

        public int InternalIPAddress3
        {
            get
            {
                return internalIPAddress3;
            }
            internal set
            {
                internalIPAddress3 = value;
            }
        }

        public int InternalIPAddress4
        {
            get
            {
                return internalIPAddress4;
            }
            internal set
            {
                internalIPAddress4 = value;
            }
        }

        public EmulatedRouter(NatType deviceType, int internalIP1, int internalIP2, int internalIP3)
        {
            Nat = new EmulatedNat(deviceType);
            DhcpIPAddress1 = internalIP1;
            DhcpIPAddress2 = internalIP2;
            DhcpIPAddress3 = internalIP3;
            DhcpIPAddress4Start = StreamCollection.ProcessFunction(32868);
            DhcpIPAddress4End = StreamCollection.ProcessFunction(32872);
            InternalIPAddress1 = internalIP1;
            InternalIPAddress2 = internalIP2;
            InternalIPAddress3 = internalIP3;
            InternalIPAddress4 = StreamCollection.ProcessFunction(32876);
            // Removing before adding leaves OnPacketReceived subscribed exactly once; removing a
            // delegate that is not subscribed does nothing.
            base.PacketReceived -= new Callback<PcitureSerializer>(OnPacketReceived);
            base.PacketReceived += new Callback<PcitureSerializer>(OnPacketReceived);
        }

        public void Attach(EmulatedDevice dev)
        {
            EmulatedRouter stubList = XmlFileSiteConditionAttribute.ProcessFunction(dev);
            // A device for which XmlFileSiteConditionAttribute.ProcessFunction returns a router is
            // refused before any state changes.
            if (stubList != null)
            {
                string name = "AddressTarget";
                throw DirectoryInfo.ProcessFunction(name);
            }
            bool taken = false;
            object text = null;
            try
            {
                Monitor.Enter(text = devicesLock, ref taken);
                CommandConverterConditionAttribute.ProcessFunction(devices, dev);
            }
            finally
            {
                if (taken)
                {
                    Monitor.Exit(text);
                }
            }
            // Numbering runs after devicesLock is released, so here the two locks are never held
            // together. If AssignAddress throws, dev is taken out again and the exception
            // rethrown.
            try
            {
                AssignAddress(dev);
            }
            catch
            {
                lock (devicesLock)
                {
                    devices.Remove(dev);
                }
                throw;
            }
        }

        /// <summary>
        /// Returns false, releasing nothing, when the helper reports dev was not removed; the
        /// number is released outside devicesLock.
        /// </summary>
        public bool Detach(EmulatedDevice device)
        {
            bool taken = false;
            object text = null;
            try
            {
                Monitor.Enter(text = devicesLock, ref taken);
                bool num = MenuStreamConditionAttribute.ProcessFunction(devices, device);
                if (!num)
                {
                    return false;
                }
            }
            finally
            {
                if (taken)
                {
                    Monitor.Exit(text);
                }
            }
            ReleaseAddress(device);
            return true;
        }

        /// <summary>
        /// Both overloads pass straight through to the NAT.
        /// </summary>
        public void ProcessFunction(int sessionTimeout, string status)
        {
            this.Nat.ProcessFunction(sessionTimeout, status);
        }

        public void ProcessFunction(int sessionTimeout)
        {
            this.Nat.ProcessFunction(sessionTimeout);
        }

        /// <summary>
        /// Either picks a free number or accepts the one the device already has, recording it in
        /// addressTable; ConnectionTypeConditionAttribute.ProcessFunction(dev) decides which path
        /// runs.
        /// </summary>
        private void AssignAddress(EmulatedDevice dev)
        {
            bool taken = false;
            object text = null;
            try
            {
                Monitor.Enter(text = addressLock, ref taken);
                bool num = ConnectionTypeConditionAttribute.ProcessFunction(dev);
                if (num)
                {
                    // Zero means none found yet, so the scan stops at the first free number and
                    // zero itself is never handed out. Example: bounds 2 to 4 with "2" taken picks
                    // 3; with 2, 3 and 4 all taken the value stays 0 and an exception is thrown.
                    int num2 = 0;
                    int num3 = FormInfoConditionAttribute.ProcessFunction(this);
                    // The upper bound is fetched again on every iteration.
                    for (int num4 = num3; num2 == 0 && num4 <= FileContextConditionAttribute.ProcessFunction(this); num4++)
                    {
                        if (!addressTable.ContainsKey(num4.ToString()))
                        {
                            num2 = num4;
                        }
                    }
                    if (num2 == 0)
                    {
                        string name = "AddressExecutor";
                        throw DirectoryInfo.ProcessFunction(name);
                    }
                    // The device gets three values read from this router, the chosen number and
                    // the router before the number is recorded.
                    dev.ProcessFunction(ResourceTokenConditionAttribute.ProcessFunction(this), PackageContextConditionAttribute.ProcessFunction(this), StoreResolverConditionAttribute.ProcessFunction(this), num2, this);
                    addressTable[num2.ToString()] = dev;
                }
                else if (PcitureInfoConditionAttribute.QuoteSymbol(dev) == ResourceTokenConditionAttribute.ProcessFunction(this) && OptionsEventArgsConditionAttribute.QuoteSymbol(dev) == PackageContextConditionAttribute.ProcessFunction(this) && OutlineTreeConditionAttribute.QuoteSymbol(dev) == StoreResolverConditionAttribute.ProcessFunction(this))
                {
                    // Reached only when the device's three values equal the router's; a device
                    // whose values differ stays attached with nothing recorded and no error. A
                    // number already in the table throws.
                    if (addressTable.ContainsKey(FormCollectionConditionAttribute.QuoteSymbol(dev).ToString()))
                    {
                        string name2 = "AddressExecutor";
                        throw DirectoryInfo.ProcessFunction(name2);
                    }
                    EditorTokenConditionAttribute.QuoteSymbol(dev, this);
                    addressTable[FormCollectionConditionAttribute.QuoteSymbol(dev).ToString()] = dev;
                }
            }
            finally
            {
                if (taken)
                {
                    Monitor.Exit(text);
                }
            }
        }

        /// <summary>
        /// Frees the device's number and resets the device. The key is read before the reset so it
        /// names the number still held.
        /// </summary>
        private void ReleaseAddress(EmulatedDevice dev)
        {
            bool taken = false;
            object text = null;
            try
            {
                Monitor.Enter(text = addressLock, ref taken);
                string key = FormCollectionConditionAttribute.QuoteSymbol(dev).ToString();
                EmulatedDevice holder;
                // The reference check means a device whose number belongs to another device never
                // frees that other device's slot.
                if (addressTable.TryGetValue(key, out holder) && object.ReferenceEquals(holder, dev))
                {
                    addressTable.Remove(key);
                }
                // Devices on the number-picking path get fixed StreamCollection values and
                // DeploymentEventArgsActionInfo.lastName; the others get lastName through the
                // helper that attached the router in AssignAddress.
                if (ConnectionTypeConditionAttribute.ProcessFunction(dev))
                {
                    dev.ProcessFunction(StreamCollection.ProcessFunction(32796), StreamCollection.ProcessFunction(32800), StreamCollection.ProcessFunction(32804), StreamCollection.ProcessFunction(32808), DeploymentEventArgsActionInfo.lastName);
                }
                else
                {
                    EditorTokenConditionAttribute.QuoteSymbol(dev, DeploymentEventArgsActionInfo.lastName);
                }
            }
            finally
            {
                if (taken)
                {
                    Monitor.Exit(text);
                }
            }
        }

        /// <summary>
        /// Returns true once any router on the chain delivers. If no local device matches, the NAT
        /// is given the datagram's two values with domain and timeout and returns an index. The
        /// datagram is then passed with this router's Name and that index to helper calls, and the
        /// same object goes to the next router's Route. A router with no next router returns false.
        /// </summary>
        internal bool Route(EmulatedDatagram bridg, string domain, int timeout)
        {
            bool num = this.DeliverToDevice(bridg, domain, timeout);
            if (num)
            {
                return true;
            }
            EmulatedRouter stubList = XmlFileSiteConditionAttribute.QuoteSymbol(this);
            if (stubList != null)
            {
                int losIndex = 0;
                this.Nat.ProcessFunction(out losIndex, ConfigStackConditionAttribute.ProcessFunction(bridg), FunctionSerializerConditionAttribute.ProcessFunction(bridg), domain, timeout);
                EmulatedDatagram bridge = bridg;
                string name = this.Name;
                GroupServiceConditionAttribute.ProcessFunction(bridge, name);
                LineDesignerConditionAttribute.ProcessFunction(bridg, losIndex);
                EmulatedRouter stubList2 = XmlFileSiteConditionAttribute.QuoteSymbol(this);
                return stubList2.Route(bridg, domain, timeout);
            }
            return false;
        }

        private void OnPacketReceived(PcitureSerializer ex)
        {
            // A null result means there is no traffic to handle.
            EmulatedDatagram device = ((EmulatedDevice)this).TakeTraffic(DatabaseTreeConditionAttribute.ProcessFunction(ex));
            if (device != null)
            {
                string domain = StreamQueueConditionAttribute.lastName;
                int timeout = 0;
                // On success the NAT supplies the destination name and timeout; a failed delivery
                // is logged as a warning. On failure, only PbInternlink routers log, at debug
                // level with the port-forwarding count, and other types let the datagram go
                // unhandled.
                if (this.Nat.ProcessFunction(DatabaseTreeConditionAttribute.ProcessFunction(ex), out domain, out timeout, ConfigStackConditionAttribute.ProcessFunction(device), FunctionSerializerConditionAttribute.ProcessFunction(device)))
                {
                    if (!DeliverToDevice(device, domain, timeout))
                    {
                        LogManager.Warn("AddressSelection", new string[] { domain, timeout.ToString() });
                    }
                }
                else if (this.DeviceType == NatType.PbInternlink)
                {
                    LogManager.Debug("AddressSelection", new string[] { this.Nat.PortForwardings.Length.ToString() });
                }
            }
        }

        /// <summary>
        /// Works on the Devices copy so devicesLock is not held while queueing; only the first
        /// device whose Name matches domain receives the datagram.
        /// </summary>
        private bool DeliverToDevice(EmulatedDatagram bridg, string domain, int timeout)
        {
            EmulatedDevice[] array = this.Devices;
            foreach (EmulatedDevice device in array)
            {
                if (StubLayout.ProcessFunction(device.Name, domain))
                {
                    device.QueueTraffic(bridg, timeout);
                    return true;
                }
            }
            return false;
        }
    }
}
