using System.Linq;
using Jalrora.Core;
using Xunit;

namespace Jalrora.Tests
{
	/// <summary>
	/// RTP packets (RtpPacket), RTCP packets (RtcpPacket) and the SRTP/SRTCP context
	/// (SrtpContext over SrtpCounterModeCipher), checked against RFC 3711 and the test packet that
	/// other SRTP implementations publish for the same master key.
	/// </summary>
	public class RtpTests
	{
		// RFC 3711 appendix B.3 master key and salt.
		static readonly byte[] MasterKey = StunTests.Hex("e1f97a0d3e018be0d64fa32c06de4139");
		static readonly byte[] MasterSalt = StunTests.Hex("0ec675ad498afeebb6960b3aabe6");

		static SrtpContext Context(int profile)
		{
			return new SrtpContext(ResourceScope.Rtp, (SolutionInvoker)profile, MasterKey, MasterSalt, MasterKey, MasterSalt);
		}

		[Fact]
		public void RtpPacketDecodesCsrcExtensionAndPadding()
		{
			byte[] wire = StunTests.Hex("b1e0" + "0001" + "00000002" + "00000003" + "00000004" + "bede0001" + "01020304" + "aabb" + "0002");
			RtpPacket packet = RtpPacket.Parse(wire);
			Assert.Equal(2, packet.Version);
			Assert.True(packet.Marker);
			Assert.Equal(96, packet.PayloadType);
			Assert.Equal(1, packet.SequenceNumber);
			Assert.Equal(2L, packet.Timestamp);
			Assert.Equal(3L, packet.Ssrc);
			Assert.Equal(new[] { 4L }, packet.Csrcs);
			Assert.True(packet.HasExtension);
			Assert.Equal(0xBEDE, packet.ExtensionProfile);
			Assert.Equal(new byte[] { 1, 2, 3, 4 }, packet.ExtensionData);
			Assert.Equal(new byte[] { 0xAA, 0xBB }, packet.Payload);
			// Written back without the padding, and with the padding bit cleared.
			Assert.Equal(StunTests.Hex("91e0000100000002000000030000000" + "4bede000101020304aabb"), packet.ToBytes());

			Assert.Null(RtpPacket.Parse(wire.Take(11).ToArray()));
			Assert.Null(RtpPacket.Parse(StunTests.Hex("40e0000100000002000000030000")));
			Assert.Null(RtpPacket.Parse(StunTests.Hex("a0e00001000000020000000300ff")));
		}

		[Fact]
		public void SrtpProtectsTheKnownPacketAndUnprotectsIt()
		{
			RtpPacket rtp = new RtpPacket(15, 0x1234, 0xdecafbadL, 0xcafebabeL, Enumerable.Repeat((byte)0xab, 16).ToArray());
			byte[] srtp = Context(1).ProtectRtp(rtp);
			Assert.Equal(StunTests.Hex("800f1234decafbadcafebabe" + "4e55dc4ce79978d88ca4d215949d2402" + "b78d6acc99ea179b8dbb"), srtp);

			SrtpContext receiver = Context(1);
			Assert.Equal(Enumerable.Repeat((byte)0xab, 16), receiver.UnprotectRtp(srtp).Payload);
			// The 32-bit tag profile keeps the cipher and cuts the tag to 4 bytes.
			byte[] shortTag = Context(2).ProtectRtp(rtp);
			Assert.Equal(srtp.Take(28), shortTag.Take(28));
			Assert.Equal(28 + 4, shortTag.Length);

			srtp[20] ^= 1;
			Assert.Null(Context(1).UnprotectRtp(srtp));
		}

		[Fact]
		public void SrtpFollowsTheRolloverCounterAcrossTheSequenceWrap()
		{
			SrtpContext sender = Context(1), receiver = Context(1);
			int[] sequence = { 65534, 65535, 0, 1 };
			byte[][] sent = sequence.Select(s => sender.ProtectRtp(new RtpPacket(96, s, 1, 5, new byte[] { (byte)s, 2, 3 }))).ToArray();
			// Delivered out of order: the packet from before the wrap arrives after it.
			foreach (int i in new[] { 0, 2, 1, 3 })
			{
				RtpPacket got = receiver.UnprotectRtp(sent[i]);
				Assert.NotNull(got);
				Assert.Equal(new byte[] { (byte)sequence[i], 2, 3 }, got.Payload);
			}
		}

		[Fact]
		public void SrtcpProtectsAByeAndUnprotectsIt()
		{
			RtcpByePacket bye = new RtcpByePacket(new[] { 0xcafebabeL });
			bye.ReasonForLeaving = "done";
			byte[] srtcp = Context(1).ProtectRtcp(new RtcpPacket[] { bye });
			// Header and SSRC clear, the rest encrypted, E flag with index 0, then the 80-bit tag.
			Assert.Equal(StunTests.Hex("a1cb0003cafebabe" + "1e53e55fc6c0c7d2" + "80000000" + "22e2cd156f2f3a65f8ef"), srtcp);

			RtcpPacket[] got = Context(1).UnprotectRtcp(srtcp);
			RtcpByePacket back = Assert.IsType<RtcpByePacket>(Assert.Single(got));
			Assert.Equal(new[] { 0xcafebabeL }, back.SynchronizationAndContributingSources);
			Assert.Equal("done", back.ReasonForLeaving);
			// In a compound packet the padded BYE is followed by the next packet at its full length.
			RtcpPacket[] compound = Context(1).UnprotectRtcp(Context(1).ProtectRtcp(new RtcpPacket[] { bye, new RtcpByePacket(new[] { 2L }) }));
			Assert.Equal(new[] { 2L }, Assert.IsType<RtcpByePacket>(compound[1]).SynchronizationAndContributingSources);
			srtcp[9] ^= 1;
			Assert.Null(Context(1).UnprotectRtcp(srtcp));
		}
		[Fact]
		public void SrtpKeySlicesStartAtTheFirstExportedByte()
		{
			// RFC 5764 section 4.2: client key, server key, client salt, server salt, from byte 0.
			byte[] material = Enumerable.Range(0, 60).Select(i => (byte)i).ToArray();
			AspectList reader = new AspectList(material);
			Assert.Equal(material.Take(16), RegistryToken.ReadKeyingMaterial(16, reader));
			Assert.Equal(material.Skip(16).Take(16), RegistryToken.ReadKeyingMaterial(16, reader));

			// A single byte comes back as it is, and the end as -1, apart from any byte.
			AspectList bytes = new AspectList(new byte[] { 1, 250, 255 });
			Assert.Equal(new[] { 1, 250, 255, -1 }, new[] { bytes.QuoteSymbol(), bytes.QuoteSymbol(), bytes.QuoteSymbol(), bytes.QuoteSymbol() });
		}
	}
}
