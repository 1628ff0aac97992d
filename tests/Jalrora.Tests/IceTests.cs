using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using Jalrora.Core;
using Org.BouncyCastle.Crypto.Tls;
using Xunit;

namespace Jalrora.Tests
{
	/// <summary>
	/// ICE candidate priority (IceCandidate) and the SDP candidate attribute (CandidateAttribute); a
	/// conference's link (Conference), its ICE credentials and its DTLS role.
	/// </summary>
	public class IceTests
	{
		[Fact]
		public void PriorityFollowsTheIceFormulaAndChecksItsRanges()
		{
			// RFC 8445 section 5.1.2.1: 2^24 * type preference + 2^8 * local preference + (256 - component).
			Assert.Equal(2130706431L, IceCandidate.ComputePriority(126, 65535, 1));
			Assert.Equal((100L << 24) + (10 << 8) + 254, IceCandidate.ComputePriority(100, 10, 2));
			Assert.Equal(1L, IceCandidate.ComputePriority(0, 0, 256));
			Assert.ThrowsAny<Exception>(() => IceCandidate.ComputePriority(127, 0, 1));
			Assert.ThrowsAny<Exception>(() => IceCandidate.ComputePriority(100, 0, 0));
			Assert.ThrowsAny<Exception>(() => IceCandidate.ComputePriority(100, 0, 257));
		}

		[Fact]
		public void CandidateAttributeParsesAndWritesTheSdpForm()
		{
			// RFC 8839 section 5.1, with an extension pair that is skipped.
			CandidateAttribute candidate = CandidateAttribute.Parse("842163049 1 udp 1677729535 192.0.2.3 45664 typ srflx raddr 10.0.1.1 rport 8998 generation 0");
			Assert.Equal("842163049", candidate.Foundation);
			Assert.Equal(1, candidate.ComponentId);
			Assert.Equal("udp", candidate.Transport);
			Assert.Equal(1677729535L, candidate.Priority);
			Assert.Equal("192.0.2.3", candidate.ConnectionAddress);
			Assert.Equal(45664, candidate.Port);
			Assert.Equal("srflx", candidate.CandidateType);
			Assert.Equal("10.0.1.1", candidate.RelatedAddress);
			Assert.Equal(8998, candidate.RelatedPort);

			Assert.Equal("1 2 UDP 2130706430 192.0.2.1 5000 typ host",
				new CandidateAttribute("1", 2, 2130706430L, "192.0.2.1", 5000, "host", null, 0).ProcessFunction());
			Assert.Throws<FormatException>(() => CandidateAttribute.Parse("1 1 UDP 2130706431 192.0.2.1 5000 host"));
		}

		[Fact]
		public void SdpLinesParseIntoTheirParts()
		{
			// The format list is joined with a hidden-string token, so it is not compared.
			GroupQueue media = GroupQueue.ProcessFunction("m=audio 49170/2 RTP/AVP 0 8 97");
			Assert.Equal("audio", media.MediaType);
			Assert.Equal(49170, media.TransportPort);
			Assert.Equal(2, media.NumberOfPorts);
			Assert.Equal("RTP/AVP", media.TransportProtocol);
			Assert.Throws<FormatException>(() => GroupQueue.ProcessFunction("m=audio x RTP/AVP 0"));

			StubResolver crypto = StubResolver.QuoteSymbol("1 AES_CM_128_HMAC_SHA1_80 inline:PS1uQCVeeCFCanVmcjkpPywjNWhcYD0mXXtxaVBR|2^20 KDR=1");
			Assert.Equal(1, crypto.Tag);
			Assert.Equal("AES_CM_128_HMAC_SHA1_80", crypto.CryptoSuite);
			Assert.Equal("PS1uQCVeeCFCanVmcjkpPywjNWhcYD0mXXtxaVBR|2^20", crypto.KeyParams["inline"]);
			Assert.Equal(new[] { "KDR=1" }, crypto.SessionParams);

			BitmapProvider rtpmap = BitmapProvider.QuoteSymbol("97 opus/48000/2");
			Assert.Equal(97, rtpmap.PayloadType);
			Assert.Equal("opus/48000/2", rtpmap.Type);
			Assert.Null(rtpmap.SubType);

			VectorAttribute rtcp = VectorAttribute.ProcessFunction("2 192.0.2.3 45665");
			Assert.Equal(2, rtcp.ComponentId);
			Assert.Equal("192.0.2.3", rtcp.ConnectionAddress);
			Assert.Equal(45665, rtcp.Port);
		}

		// The caller's signalling: keeps the offer the conference hands over.
		class Signalling : ToolboxTree
		{
			public FunctionLoader Offer;
			public Signalling() : base("c") { }
			public override void DeleteContext(QueueToken evt) { }
			public override void AttachContext(GroupInfo evt) { }
			public override void ExitTextFile(FunctionLoader e) { Offer = e; }
			public override void OrderTextFile(BuilderSet e) { }
		}

		[Fact]
		public void LinkWithTheDefaultRtpPortRangeHandsOutItsOffer()
		{
			// The default RTP port range (49152-65535) passes the range check and the copy into the
			// link; the link gathers on an emulated adapter, not on this machine's interfaces.
			EmulatedNetworkAdapter adapter = new EmulatedNetworkAdapter();
			new EmulatedRouter(NatType.PbInternlink, 192, 168, 1).Attach(adapter);
			Conference conference = new Conference(new string[0], new[] { PaneDesigner.ClearClient(ConfigInvoker.Export, new PluginScope(0, "PCMU", 8000, null)) });
			conference.VirtualAdapters = new[] { adapter };
			Signalling signalling = new Signalling();
			conference.set_ClearClient(signalling);
			try
			{
				Assert.True(conference.ClearClient("B"));
				Assert.Equal("B", signalling.Offer.PeerId);
				Assert.Equal(65535, conference.bpn("B").TestRto);
			}
			finally
			{
				conference.UnlinkAll();
			}
		}

		// An RTP audio stream with no codecs or crypto suites, using the given STUN/TURN servers.
		internal static MediaStream AudioStream(params TransportAddress[] servers)
		{
			return new MediaStream(servers, new PackageHelper[0], "audio", ResourceScope.Rtp, ServerInfo.Avp,
				default(MediaDirection), new SolutionInvoker[0], BitmapSettings.Active, false, true, null, 0, 0, 0, 1, 0);
		}

		[Fact]
		public void IceCredentialsReachTheLocalAndRemoteCandidates()
		{
			MediaStream stream = AudioStream();
			stream.IceUser = "lu";
			stream.IcePassword = "lp";
			stream.CanonicalName = "cname";
			stream.RemoteIceUser = "ru";
			stream.RemoteIcePassword = "rp";
			IceComponent component = stream.Components[0];
			HostCandidate local = new HostCandidate("127.0.0.1", 5000, 1, "audio", 0);
			component.AddLocalCandidate(local, default(AssemblyResolver));
			stream.UpdateComponents();
			// A remote candidate as the connection takes it in (its type is the library's host name).
			typeof(PeerConnectionCore).GetMethod("AddCandidate", BindingFlags.NonPublic | BindingFlags.Static, null, new[] { typeof(MediaStream), typeof(CandidateAttribute) }, null)
				.Invoke(null, new object[] { stream, new CandidateAttribute("1", 1, 2130706431L, "127.0.0.1", 6000, DialogHelper.get_ProcessFunction(), null, 0) });
			IceCandidate remote = Assert.Single(component.RemoteCandidates);

			Assert.Equal(new[] { "lu", "lp" }, new[] { local.Username, local.Password });
			Assert.Equal("ru", component.RemoteUsername);
			// RFC 8445 section 7.2.2: a pair's check is named and signed with the remote values.
			Assert.Equal(new[] { "ru", "rp" }, new[] { remote.Username, remote.Password });
		}

		[Fact]
		public void ActiveSideIsTheDtlsClient()
		{
			// RFC 5763 section 5: the active side (set once the remote setup is known) is the client.
			IceComponent component = new IceComponent(1);
			component.Configure(BitmapSettings.Passive, default(AssemblyResolver), new SolutionInvoker[0], null, null, default(ConfigType), default(ConfigType), default(ConfigType));
			component.SetRole(BitmapSettings.Active);
			component.StartHandshake();
			TlsPeer endpoint = null;
			for (int i = 0; i < 100 && endpoint == null; i++)
			{
				Thread.Sleep(50);
				endpoint = typeof(IceComponent).GetFields(BindingFlags.NonPublic | BindingFlags.Instance).Select(f => f.GetValue(component)).OfType<TlsPeer>().FirstOrDefault();
			}
			Assert.IsAssignableFrom<TlsClient>(endpoint);
		}
	}
}
