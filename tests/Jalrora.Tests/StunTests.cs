using System;
using System.Linq;
using System.Text;
using Jalrora.Core;
using Xunit;

namespace Jalrora.Tests
{
	/// <summary>
	/// STUN/TURN messages (StunMessage and its StunAttribute attributes), checked against the sample
	/// messages of RFC 5769.
	/// </summary>
	public class StunTests
	{
		static readonly byte[] SampleTransactionId = Hex("b7e7a701bc34d686fa87dfae");
		static readonly byte[] SamplePassword = Encoding.UTF8.GetBytes("VOkJxbRl1RmTxUk/WvJxBt");

		// RFC 5769 section 2.1, sample request (padding of the username is spaces).
		static readonly byte[] SampleRequest = Hex(
			"000100582112a442b7e7a701bc34d686fa87dfae" +
			"80220010" + "5354554e207465737420636c69656e74" +
			"002400046e0001ff" +
			"80290008932ff9b151263b36" +
			"00060009" + "6576746a3a68367659202020" +
			"000800149aeaa70cbfd8cb56781ef2b5b2d3f249c1b571a2" +
			"80280004e57a3bcf");

		// RFC 5769 section 2.2, sample IPv4 response: XOR-MAPPED-ADDRESS 192.0.2.1:32853.
		static readonly byte[] SampleResponse = Hex(
			"0101003c2112a442b7e7a701bc34d686fa87dfae" +
			"8022000b" + "7465737420766563746f7220" +
			"002000080001a147e112a643" +
			"000800142b91f599fd9e90c38c7489f92af9ba53f06be7d7" +
			"80280004c07d4c96");

		internal static byte[] Hex(string text)
		{
			return Enumerable.Range(0, text.Length / 2).Select(i => Convert.ToByte(text.Substring(i * 2, 2), 16)).ToArray();
		}

		[Fact]
		public void BindingRequestRoundTripsWithIntegrityAndFingerprint()
		{
			byte[] key = Encoding.UTF8.GetBytes("pass");
			BindingRequest request = new BindingRequest();
			request.ProcessFunction(new ComponentEditor("remote:local"));
			request.ProcessFunction(new RegistryLayout(0x6E0001FFL));
			request.ProcessFunction(new RegistryStack(key));
			request.ProcessFunction(new LineOptions());
			byte[] wire = request.ToByteArray();

			Assert.Equal(new byte[] { 0x00, 0x01 }, wire.Take(2));
			Assert.Equal(wire.Length - 20, (wire[2] << 8) | wire[3]);
			Assert.Equal(new byte[] { 0x21, 0x12, 0xA4, 0x42 }, wire.Skip(4).Take(4));

			StunMessage parsed = StunMessage.Parse(wire);
			Assert.IsType<BindingRequest>(parsed);
			Assert.Equal(StunMessageClass.BindingRequest, parsed.MessageType);
			Assert.Equal(request.TransactionId, parsed.TransactionId);
			Assert.Equal("remote:local", parsed.GetComponentEditor().get_QuoteSymbol());
			Assert.Equal(0x6E0001FFL, parsed.GetRegistryLayout().Value);
			Assert.True(parsed.GetRegistryStack().Verify(key));
			Assert.True(parsed.GetLineOptions().IsValid);
		}

		[Fact]
		public void SampleRequestDecodesAndItsChecksCatchTampering()
		{
			StunMessage parsed = StunMessage.Parse(SampleRequest);
			Assert.IsType<BindingRequest>(parsed);
			Assert.Equal(SampleTransactionId, parsed.TransactionId);
			Assert.Equal("STUN test client", parsed.GetConnectionCollection().get_QuoteSymbol());
			Assert.Equal("evtj:h6vY", parsed.GetComponentEditor().get_QuoteSymbol());
			Assert.Equal(0x6E0001FFL, parsed.GetRegistryLayout().Value);
			Assert.True(parsed.GetRegistryStack().Verify(SamplePassword));
			Assert.False(parsed.GetRegistryStack().Verify(Encoding.UTF8.GetBytes("VOkJxbRl1RmTxUk/WvJxBT")));
			Assert.True(parsed.GetLineOptions().IsValid);

			byte[] tampered = (byte[])SampleRequest.Clone();
			tampered[24] ^= 1; // a letter of the SOFTWARE text
			StunMessage bad = StunMessage.Parse(tampered);
			Assert.False(bad.GetRegistryStack().Verify(SamplePassword));
			Assert.False(bad.GetLineOptions().IsValid);
		}

		[Fact]
		public void XorMappedAddressMatchesTheSampleResponseForIPv4AndIPv6()
		{
			StunMessage parsed = StunMessage.Parse(SampleResponse);
			Assert.IsType<BindingResponse>(parsed);
			Assert.Equal(StunMessageClass.BindingResponse, parsed.MessageType);
			Assert.Equal("192.0.2.1", parsed.GetResourceContext().IPAddress);
			Assert.Equal(32853, parsed.GetResourceContext().Port);
			Assert.True(parsed.GetRegistryStack().Verify(SamplePassword));
			Assert.True(parsed.GetLineOptions().IsValid);

			// RFC 5769 section 2.3: the IPv6 address is XORed with the cookie and the transaction id.
			BindingResponse response = new BindingResponse(SampleTransactionId, false);
			response.ProcessFunction(new ResourceContext("2001:db8:1234:5678:11:2233:4455:6677", 32853, SampleTransactionId));
			byte[] wire = response.ToByteArray();
			Assert.Equal(new byte[] { 0x01, 0x01 }, wire.Take(2));
			Assert.Equal(Hex("002000140002a1470113a9faa5d3f179bc25f4b5bed2b9d9"), wire.Skip(20));
			ResourceContext address = StunMessage.Parse(wire).GetResourceContext();
			Assert.Equal("2001:db8:1234:5678:11:2233:4455:6677", address.IPAddress);
			Assert.Equal(32853, address.Port);
		}

		[Fact]
		public void ErrorResponseCarriesClassAndNumber()
		{
			BindingResponse response = new BindingResponse(SampleTransactionId, true);
			response.ProcessFunction(new XmlFileDictionary(487, "Role Conflict"));
			byte[] wire = response.ToByteArray();
			Assert.Equal(new byte[] { 0x01, 0x11 }, wire.Take(2));
			Assert.Equal(Hex("0009001100000457"), wire.Skip(20).Take(8));

			StunMessage parsed = StunMessage.Parse(wire);
			Assert.Equal(StunMessageClass.BindingErrorResponse, parsed.MessageType);
			Assert.Equal(487, parsed.GetXmlFileDictionary().get_QuoteSymbol());
			Assert.Equal("Role Conflict", parsed.GetXmlFileDictionary().Reason);
		}

		[Fact]
		public void TurnAllocateAndDataIndicationKeepTheirMethodAndClass()
		{
			AllocateRequest allocate = new AllocateRequest();
			allocate.ProcessFunction(new DialogManager(17));
			allocate.ProcessFunction(new ProcessSettings(600));
			byte[] wire = allocate.ToByteArray();
			Assert.Equal(new byte[] { 0x00, 0x03 }, wire.Take(2));
			StunMessage parsed = StunMessage.Parse(wire);
			Assert.IsType<AllocateRequest>(parsed);
			Assert.Equal(600, parsed.GetProcessSettings().Lifetime);

			Context data = new Context();
			data.ProcessFunction(new ViewDictionary(new byte[] { 1, 2, 3, 4, 5 }));
			wire = data.ToByteArray();
			Assert.Equal(new byte[] { 0x00, 0x17 }, wire.Take(2));
			parsed = StunMessage.Parse(wire);
			Assert.IsType<Context>(parsed);
			Assert.Equal(StunMessageClass.BindingIndication, parsed.MessageType);
			Assert.Equal(new byte[] { 1, 2, 3, 4, 5 }, parsed.GetViewDictionary().Data);
		}

		[Fact]
		public void ParseRejectsWhatIsNotStunAndSkipsUnknownAttributes()
		{
			int length;
			Assert.Null(StunMessage.Parse(SampleRequest.Take(19).ToArray(), out length));
			Assert.Equal(0, length);
			Assert.Null(StunMessage.Parse(SampleRequest.Take(60).ToArray(), out length));
			Assert.Equal(108, length);
			byte[] cookie = (byte[])SampleRequest.Clone();
			cookie[5] = 0;
			Assert.Null(StunMessage.Parse(cookie));
			byte[] rtp = (byte[])SampleRequest.Clone();
			rtp[0] = 0x80; // the first two bits of a STUN message are zero
			Assert.Null(StunMessage.Parse(rtp));

			// An attribute of an unknown type is skipped and the ones after it are still read.
			byte[] unknown = Hex("000100102112a442" + "b7e7a701bc34d686fa87dfae" + "80990003616263ff" + "0006000474657374");
			Assert.Equal("test", StunMessage.Parse(unknown).GetComponentEditor().get_QuoteSymbol());
		}

		[Fact]
		public void ServerAnswersBindingProbesAndAuthenticatedAllocates()
		{
			TurnServer server = new TurnServer();
			server.SetCredentialHandler(request => request.Username == "user" ? new CredentialAnswer("secret") : null);
			var requests = new System.Collections.Concurrent.ConcurrentQueue<TurnRequestEventArgs>();
			server.RequestProcessed += requests.Enqueue;
			int port = FreeUdpPort();
			server.Start("127.0.0.1", port);
			try
			{
				Assert.Equal(port, server.LocalPort);
				int first = Assert.IsType<StunClientSuccessArgs>(Probe(port, null, null)).PublicPort;
				Assert.Contains(requests, e => e.Allocate == null && e.ClientAddress.Port == first);
				Assert.NotEqual(first, Assert.IsType<StunClientSuccessArgs>(Probe(port, null, null)).PublicPort);
				StunClientSuccessArgs relayed = Assert.IsType<StunClientSuccessArgs>(Probe(port, "user", "secret"));
				Assert.Equal("127.0.0.1", relayed.PublicIPAddress);
				TurnRequestEventArgs allocate = Assert.Single(requests, e => e.Allocate != null);
				Assert.Equal(allocate.ClientAddress.Port, allocate.Allocate.MappedAddress.Port);
				Assert.InRange(allocate.Allocate.RelayedAddress.Port, server.RangeStart, server.RangeEnd);

				// A media stream's host candidate sends its binding request from its own port.
				MediaStream stream = IceTests.AudioStream(new TransportAddress("127.0.0.1", port));
				IceCandidate host = null;
				stream.OnLocalCandidate = candidate => host = host ?? candidate;
				stream.GatherCandidates(new[] { new NetworkAdapterInfo("127.0.0.1", "255.0.0.0", 0) }, new[] { "user" }, new string[] { null }, new[] { "secret" });
				for (int i = 0; i < 100 && !requests.Any(e => e.ClientAddress.Port == host.Port); i++)
					System.Threading.Thread.Sleep(100);
				Assert.Contains(requests, e => e.ClientAddress.Port == host.Port && e.Allocate == null);

				Assert.IsType<StunClientFailureArgs>(Probe(FreeUdpPort(), null, null, 2000));
				Assert.IsType<StunClientFailureArgs>(Probe(port, "user", "wrong", 2000));
			}
			finally
			{
				server.Stop();
			}
		}

		static int FreeUdpPort()
		{
			using (var socket = new System.Net.Sockets.UdpClient(new System.Net.IPEndPoint(System.Net.IPAddress.Loopback, 0)))
				return ((System.Net.IPEndPoint)socket.Client.LocalEndPoint).Port;
		}

		static object Probe(int port, string username, string password, int timeout = 10000)
		{
			var done = new System.Collections.Concurrent.BlockingCollection<object>();
			StunClientSettings settings = new StunClientSettings("127.0.0.1", port) { RelayUsername = username, RelayPassword = password, Timeout = timeout };
			settings.OnSuccess = e => done.Add(e);
			settings.OnFailure = e => done.Add(e);
			new StunClient(settings).Start();
			object result;
			Assert.True(done.TryTake(out result, 20000));
			return result;
		}
	}
}
