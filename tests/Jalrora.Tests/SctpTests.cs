using System.Linq;
using System.Reflection;
using System.Text;
using Jalrora.Core;
using Xunit;

namespace Jalrora.Tests
{
	/// <summary>
	/// SCTP packets (SctpPacket) with their common header (SctpCommonHeader), chunks
	/// (SctpChunk and its kinds) and the CRC32c checksum, against the layouts of RFC 4960.
	/// </summary>
	public class SctpTests
	{
		[Fact]
		public void DataChunkPacketRoundTripsWithCrc32c()
		{
			SctpDataChunk data = new SctpDataChunk(false, true, true, 0x11223344L, 2, 3, 51, Encoding.ASCII.GetBytes("hello"));
			SctpPacket packet = new SctpPacket(new SctpCommonHeader(5000, 5001, 0x01020304L), new SctpChunk[] { data });
			byte[] wire = packet.ToBytes();
			// Ports, tag, CRC32c (little-endian, as computed by RFC 4960 appendix B), then the DATA
			// chunk: type 0, flags B|E, length 21, TSN, stream 2, sequence 3, PPID 51, padding.
			Assert.Equal(StunTests.Hex("13881389" + "01020304" + "40c96c82" +
				"00030015" + "11223344" + "00020003" + "00000033" + "68656c6c6f" + "000000"), wire);
			Assert.True(SctpPacket.VerifyChecksum((byte[])wire.Clone(), 0, wire.Length));

			SctpPacket parsed = SctpPacket.Parse(wire);
			Assert.Equal(5000, parsed.Header.SourcePortNumber);
			Assert.Equal(5001, parsed.Header.DestinationPortNumber);
			Assert.Equal(0x01020304L, parsed.Header.VerificationTag);
			SctpDataChunk chunk = Assert.IsType<SctpDataChunk>(Assert.Single(parsed.Chunks));
			Assert.False(chunk.Unordered);
			Assert.True(chunk.Beginning);
			Assert.True(chunk.Ending);
			Assert.Equal(0x11223344L, chunk.TSN);
			Assert.Equal(2, chunk.StreamIdentifier);
			Assert.Equal(3, chunk.StreamSequenceNumber);
			Assert.Equal(51L, chunk.PayloadProtocolIdentifier);
			Assert.Equal("hello", Encoding.ASCII.GetString(chunk.UserData));

			wire[20] ^= 0x40;
			Assert.False(SctpPacket.VerifyChecksum(wire, 0, wire.Length));
		}

		[Fact]
		public void SackCarriesGapBlocksAndDuplicates()
		{
			SctpSackChunk sack = new SctpSackChunk(100, 65536, new[] { new SctpGapAckBlock(2, 3), new SctpGapAckBlock(5, 5) }, new long[] { 99 });
			byte[] wire = sack.ToBytes();
			Assert.Equal(StunTests.Hex("0300001c" + "00000064" + "00010000" + "00020001" + "00020003" + "00050005" + "00000063"), wire);

			int used;
			SctpSackChunk parsed = SctpSackChunk.Parse(wire, out used);
			Assert.Equal(28, used);
			Assert.Equal(100L, parsed.CumulativeTSNACK);
			Assert.Equal(65536L, parsed.A_RWND);
			Assert.Equal(new[] { 2, 5 }, parsed.GapAckBlocks.Select(b => b.GapAckBlockStart));
			Assert.Equal(new[] { 3, 5 }, parsed.GapAckBlocks.Select(b => b.GapAckBlockEnd));
			Assert.Equal(new[] { 99L }, parsed.DuplicateTSNs);
		}

		[Theory]
		// RFC 4960 section 3.2: the two high bits of an unknown chunk type say whether to go on
		// with the packet and whether to report the chunk.
		[InlineData(0x3F, false, false)]
		[InlineData(0x7F, false, true)]
		[InlineData(0xBF, true, false)]
		[InlineData(0xFF, true, true)]
		public void UnknownChunkTypeBitsDecideSkipAndReport(byte type, bool goesOn, bool reported)
		{
			SctpDataChunk data = new SctpDataChunk(false, true, true, 7, 0, 0, 51, new byte[] { 1 });
			byte[] wire = new SctpPacket(new SctpCommonHeader(1, 2, 3), new SctpChunk[] { data }).ToBytes();
			byte[] withUnknown = wire.Take(12).Concat(new byte[] { type, 0, 0, 8, 1, 2, 3, 4 }).Concat(wire.Skip(12)).ToArray();

			SctpPacket parsed = SctpPacket.Parse(withUnknown);
			Assert.Equal(goesOn ? 2 : 1, parsed.Chunks.Length);
			Assert.Equal(goesOn, parsed.Chunks.OfType<SctpDataChunk>().Any());
			Assert.Equal(reported ? 1 : 0, parsed.UnrecognizedChunksThatShouldBeReportedToSender.Length);
		}
		[Fact]
		public void CumulativeTsnFollowsTheTsnWrap()
		{
			int delivered = 0;
			SctpTransport receiver = new SctpTransport(null, 1, 1, 65536, null, null) { OnSCTPMessage = (message, stream) => delivered++ };
			SctpAssociation association = (SctpAssociation)typeof(SctpTransport).GetField("association", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(receiver);
			association.State = 4; // established
			association.MyVerificationTag = 3;
			association.GreatestCumulativeTSNReceived = 0xFFFFFFF9L;
			SctpChunk[] chunks = Enumerable.Range(0, 10).Select(i => (SctpChunk)new SctpDataChunk(true, true, true, (0xFFFFFFFAL + i) & 0xFFFFFFFFL, 0, 0, 51, new byte[] { 1 })).ToArray();
			byte[] wire = new SctpPacket(new SctpCommonHeader(1, 2, 3), chunks).ToBytes();
			receiver.ReceivePacket(wire, wire.Length);
			Assert.Equal(10, delivered);
			Assert.Equal(3L, association.GreatestCumulativeTSNReceived);
		}
	}
}
