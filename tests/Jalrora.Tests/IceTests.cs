using System;
using Jalrora.Core;
using Xunit;

namespace Jalrora.Tests
{
	/// <summary>
	/// ICE candidate priority (PathList) and the SDP candidate attribute (DatabaseToken).
	/// </summary>
	public class IceTests
	{
		[Fact]
		public void PriorityFollowsTheIceFormulaAndChecksItsRanges()
		{
			// RFC 8445 section 5.1.2.1: 2^24 * type preference + 2^8 * local preference + (256 - component).
			Assert.Equal(2130706431L, PathList.ComputePriority(126, 65535, 1));
			Assert.Equal((100L << 24) + (10 << 8) + 254, PathList.ComputePriority(100, 10, 2));
			Assert.Equal(1L, PathList.ComputePriority(0, 0, 256));
			Assert.ThrowsAny<Exception>(() => PathList.ComputePriority(127, 0, 1));
			Assert.ThrowsAny<Exception>(() => PathList.ComputePriority(100, 0, 0));
			Assert.ThrowsAny<Exception>(() => PathList.ComputePriority(100, 0, 257));
		}

		[Fact]
		public void CandidateAttributeParsesAndWritesTheSdpForm()
		{
			// RFC 8839 section 5.1, with an extension pair that is skipped.
			DatabaseToken candidate = DatabaseToken.QuoteSymbol("842163049 1 udp 1677729535 192.0.2.3 45664 typ srflx raddr 10.0.1.1 rport 8998 generation 0");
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
				new DatabaseToken("1", 2, 2130706430L, "192.0.2.1", 5000, "host", null, 0).ProcessFunction());
			Assert.Throws<FormatException>(() => DatabaseToken.QuoteSymbol("1 1 UDP 2130706431 192.0.2.1 5000 host"));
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
	}
}
