namespace Jalrora.Core
{
    /// <summary>
    /// A virtual network adapter of the network emulator: a device with an address on a router,
    /// through which EmulatedDatagramSocket and VirtualUdpSocket send and receive. Its address is Name, and
    /// ProcessFunction(port) takes the next traffic queued for a port.
    /// </summary>
    public class EmulatedNetworkAdapter : EmulatedDevice
    {
    }
}
