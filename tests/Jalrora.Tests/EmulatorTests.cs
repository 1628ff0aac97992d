using Jalrora.Core;
using Xunit;

namespace Jalrora.Tests
{
	/// <summary>
	/// The network emulator: routers (EmulatedRouter) with their NAT, adapters (EmulatedNetworkAdapter) and the
	/// datagram endpoints on them (EmulatedDatagramSocket).
	/// </summary>
	public class EmulatorTests
	{
		static EmulatedDatagramSocket Endpoint(EmulatedNetworkAdapter adapter, int port)
		{
			EmulatedDatagramSocket endpoint = new EmulatedDatagramSocket(adapter);
			endpoint.Bind(adapter.Name, port);
			return endpoint;
		}

		static EmulatedDatagram SendAndReceive(EmulatedDatagramSocket from, EmulatedDatagramSocket to, string address, int port, byte value, int timeout = 2000)
		{
			from.Connect(address, port);
			from.Send(new[] { value });
			return to.Receive(timeout);
		}

		[Fact]
		public void DatagramsCrossTheLanAndTheNatAndRepliesComeBack()
		{
			EmulatedRouter wan = new EmulatedRouter(NatType.PbInternlink, 10, 0, 0);
			EmulatedRouter lan = new EmulatedRouter(NatType.PbInternlink, 192, 168, 1);
			EmulatedNetworkAdapter a = new EmulatedNetworkAdapter(), b = new EmulatedNetworkAdapter(), server = new EmulatedNetworkAdapter();
			lan.Attach(a);
			lan.Attach(b);
			wan.Attach(server);
			wan.Attach(lan);
			// Addresses come from each router's DHCP pool.
			Assert.Equal("192.168.1.100", a.Name);
			Assert.Equal("192.168.1.101", b.Name);
			Assert.Equal("10.0.0.100", server.Name);
			Assert.Equal("10.0.0.101", lan.Name);

			EmulatedDatagramSocket pa = Endpoint(a, 5000), pb = Endpoint(b, 6000), ps = Endpoint(server, 7000);
			EmulatedDatagram onLan = SendAndReceive(pa, pb, b.Name, 6000, 1);
			Assert.Equal("192.168.1.100", onLan.SourceIPAddress);
			Assert.Equal(5000, onLan.SourcePort);
			Assert.Equal(new byte[] { 1 }, onLan.Payload);

			// Through the NAT the server sees the router's outside address and a mapped port.
			EmulatedDatagram outside = SendAndReceive(pa, ps, server.Name, 7000, 2);
			Assert.Equal("10.0.0.101", outside.SourceIPAddress);
			Assert.NotEqual(5000, outside.SourcePort);
			EmulatedDatagram reply = SendAndReceive(ps, pa, outside.SourceIPAddress, outside.SourcePort, 3);
			Assert.Equal("10.0.0.100", reply.SourceIPAddress);
			Assert.Equal(7000, reply.SourcePort);
			Assert.Equal(new byte[] { 3 }, reply.Payload);

			// A TURN TCP allocation that has only an emulated endpoint connects through it.
			var connected = new System.Threading.ManualResetEventSlim();
			TurnTcpAllocation allocation = new TurnTcpAllocation(new byte[12], null, pa, new TransportAddress(a.Name, 5000), "user", "realm", 600, received => { }, null);
			allocation.GenerateFile(new ComponentQueue(server.Name, 7000, null) { OnSuccess = e => connected.Set() });
			Assert.True(connected.Wait(2000));
		}

		[Theory]
		[InlineData(NatType.PbInternlink, true)]
		[InlineData(NatType.PbStacking, false)]
		public void NatTypeDecidesWhoMayReachAMapping(NatType natType, bool otherHostGetsIn)
		{
			EmulatedRouter wan = new EmulatedRouter(NatType.PbInternlink, 10, 0, 0);
			EmulatedRouter lan = new EmulatedRouter(natType, 192, 168, 1);
			EmulatedNetworkAdapter a = new EmulatedNetworkAdapter(), server = new EmulatedNetworkAdapter(), other = new EmulatedNetworkAdapter();
			wan.Attach(server);
			wan.Attach(other);
			wan.Attach(lan);
			lan.Attach(a);
			EmulatedDatagramSocket pa = Endpoint(a, 5000), ps = Endpoint(server, 7000), psOtherPort = Endpoint(server, 7001), po = Endpoint(other, 7000);

			EmulatedDatagram outside = SendAndReceive(pa, ps, server.Name, 7000, 1);
			// Both types let in the host that was sent to, from any of its ports.
			Assert.NotNull(SendAndReceive(psOtherPort, pa, outside.SourceIPAddress, outside.SourcePort, 2));
			Assert.Equal(otherHostGetsIn, SendAndReceive(po, pa, outside.SourceIPAddress, outside.SourcePort, 3, 300) != null);
		}

		[Fact]
		public void AddressesStayWithTheirDevicesWhenAnAttachFailsOrAnotherSubnetDetaches()
		{
			EmulatedRouter lan = new EmulatedRouter(NatType.PbInternlink, 192, 168, 1);
			EmulatedNetworkAdapter a = new EmulatedNetworkAdapter();
			lan.Attach(a);
			// A fixed address that is already held is refused, and the refused device is not left attached.
			EmulatedNetworkAdapter twin = new EmulatedNetworkAdapter { UseDhcp = false, IPAddress1 = 192, IPAddress2 = 168, IPAddress3 = 1, IPAddress4 = 100 };
			Assert.ThrowsAny<System.Exception>(() => lan.Attach(twin));
			Assert.False(lan.Detach(twin));
			// A device of another subnet shares the last part of a's address but holds none here.
			EmulatedNetworkAdapter stranger = new EmulatedNetworkAdapter { UseDhcp = false, IPAddress1 = 10, IPAddress2 = 0, IPAddress3 = 0, IPAddress4 = 100 };
			lan.Attach(stranger);
			Assert.True(lan.Detach(stranger));
			EmulatedNetworkAdapter b = new EmulatedNetworkAdapter();
			lan.Attach(b);
			Assert.Equal("192.168.1.101", b.Name);
		}
	}
}
