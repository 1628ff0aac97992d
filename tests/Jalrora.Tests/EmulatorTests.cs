using Jalrora.Core;
using Xunit;

namespace Jalrora.Tests
{
	/// <summary>
	/// The network emulator: routers (StubList) with their NAT, adapters (DatabaseStack) and the
	/// datagram endpoints on them (PageSet).
	/// </summary>
	public class EmulatorTests
	{
		static PageSet Endpoint(DatabaseStack adapter, int port)
		{
			PageSet endpoint = new PageSet(adapter);
			endpoint.Bind(adapter.Name, port);
			return endpoint;
		}

		static DeviceResolver SendAndReceive(PageSet from, PageSet to, string address, int port, byte value, int timeout = 2000)
		{
			from.Connect(address, port);
			from.Send(new[] { value });
			return to.Receive(timeout);
		}

		[Fact]
		public void DatagramsCrossTheLanAndTheNatAndRepliesComeBack()
		{
			StubList wan = new StubList(DeviceProvider.PbInternlink, 10, 0, 0);
			StubList lan = new StubList(DeviceProvider.PbInternlink, 192, 168, 1);
			DatabaseStack a = new DatabaseStack(), b = new DatabaseStack(), server = new DatabaseStack();
			lan.ProcessFunction(a);
			lan.ProcessFunction(b);
			wan.ProcessFunction(server);
			wan.ProcessFunction(lan);
			// Addresses come from each router's DHCP pool.
			Assert.Equal("192.168.1.100", a.Name);
			Assert.Equal("192.168.1.101", b.Name);
			Assert.Equal("10.0.0.100", server.Name);
			Assert.Equal("10.0.0.101", lan.Name);

			PageSet pa = Endpoint(a, 5000), pb = Endpoint(b, 6000), ps = Endpoint(server, 7000);
			DeviceResolver onLan = SendAndReceive(pa, pb, b.Name, 6000, 1);
			Assert.Equal("192.168.1.100", onLan.SourceIPAddress);
			Assert.Equal(5000, onLan.SourcePort);
			Assert.Equal(new byte[] { 1 }, onLan.Payload);

			// Through the NAT the server sees the router's outside address and a mapped port.
			DeviceResolver outside = SendAndReceive(pa, ps, server.Name, 7000, 2);
			Assert.Equal("10.0.0.101", outside.SourceIPAddress);
			Assert.NotEqual(5000, outside.SourcePort);
			DeviceResolver reply = SendAndReceive(ps, pa, outside.SourceIPAddress, outside.SourcePort, 3);
			Assert.Equal("10.0.0.100", reply.SourceIPAddress);
			Assert.Equal(7000, reply.SourcePort);
			Assert.Equal(new byte[] { 3 }, reply.Payload);
		}

		[Theory]
		[InlineData(DeviceProvider.PbInternlink, true)]
		[InlineData(DeviceProvider.PbStacking, false)]
		public void NatTypeDecidesWhoMayReachAMapping(DeviceProvider natType, bool otherHostGetsIn)
		{
			StubList wan = new StubList(DeviceProvider.PbInternlink, 10, 0, 0);
			StubList lan = new StubList(natType, 192, 168, 1);
			DatabaseStack a = new DatabaseStack(), server = new DatabaseStack(), other = new DatabaseStack();
			wan.ProcessFunction(server);
			wan.ProcessFunction(other);
			wan.ProcessFunction(lan);
			lan.ProcessFunction(a);
			PageSet pa = Endpoint(a, 5000), ps = Endpoint(server, 7000), psOtherPort = Endpoint(server, 7001), po = Endpoint(other, 7000);

			DeviceResolver outside = SendAndReceive(pa, ps, server.Name, 7000, 1);
			// Both types let in the host that was sent to, from any of its ports.
			Assert.NotNull(SendAndReceive(psOtherPort, pa, outside.SourceIPAddress, outside.SourcePort, 2));
			Assert.Equal(otherHostGetsIn, SendAndReceive(po, pa, outside.SourceIPAddress, outside.SourcePort, 3, 300) != null);
		}

		[Fact]
		public void AddressesStayWithTheirDevicesWhenAnAttachFailsOrAnotherSubnetDetaches()
		{
			StubList lan = new StubList(DeviceProvider.PbInternlink, 192, 168, 1);
			DatabaseStack a = new DatabaseStack();
			lan.ProcessFunction(a);
			// A fixed address that is already held is refused, and the refused device is not left attached.
			DatabaseStack twin = new DatabaseStack { UseDhcp = false, IPAddress1 = 192, IPAddress2 = 168, IPAddress3 = 1, IPAddress4 = 100 };
			Assert.ThrowsAny<System.Exception>(() => lan.ProcessFunction(twin));
			Assert.False(lan.bup(twin));
			// A device of another subnet shares the last part of a's address but holds none here.
			DatabaseStack stranger = new DatabaseStack { UseDhcp = false, IPAddress1 = 10, IPAddress2 = 0, IPAddress3 = 0, IPAddress4 = 100 };
			lan.ProcessFunction(stranger);
			Assert.True(lan.bup(stranger));
			DatabaseStack b = new DatabaseStack();
			lan.ProcessFunction(b);
			Assert.Equal("192.168.1.101", b.Name);
		}
	}
}
