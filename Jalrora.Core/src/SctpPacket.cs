/*
 * Represents a packet as one common header followed by an array of chunks, and converts between
 * that form and bytes. ToBytes joins the header's bytes and the chunks' bytes, sets four bytes to
 * fixed values, computes a checksum with ReferenceResolver and writes four checksum bytes back
 * into the result. Parse copies the input range, reads the header through SctpCommonHeader, then
 * parses chunks in sequence, using chunk flags to decide which go on a reported list and when to
 * stop early. VerifyChecksum sets four bytes of received data in the same manner, recomputes the
 * checksum and compares it with the stored value.
 */
using System;
using System.Collections.Generic;

namespace Jalrora.Core
{
	internal sealed class SctpPacket
	{
		/// <summary>
		/// The constructor does not take this array. Parse sets it from the chunks it collected for
		/// reporting.
		/// </summary>
		private SctpChunk[] unrecognizedChunks;
		private SctpCommonHeader header;
		private SctpChunk[] chunks;

		public SctpPacket(SctpCommonHeader header, SctpChunk[] chunks)
		{
			NetworkSetConditionAttribute.ProcessFunction(this, header);
			BitmapTokenConditionAttribute.ProcessFunction(this, chunks);
		}

		public SctpChunk[] UnrecognizedChunksThatShouldBeReportedToSender
		{
			get
			{
				return this.unrecognizedChunks;
			}
			internal set
			{
				this.unrecognizedChunks = value;
			}
		}

		public SctpCommonHeader Header
		{
			get
			{
				return this.header;
			}
			set
			{
				this.header = value;
			}
		}

		public SctpChunk[] Chunks
		{
			get
			{
				return this.chunks;
			}
			set
			{
				this.chunks = value;
			}
		}

		public byte[] ToBytes()
		{
			byte[] result = ProcessFunction(this);
			return result;
		}

		private static byte[] ProcessFunction(SctpPacket packet)
		{
			OptionsResolver writer = new OptionsResolver();
			SctpCommonHeader header = TreeNodeOptions.ProcessFunction(packet);
			byte[] headerBytes = header.ProcessFunction();
			writer.ProcessFunction(headerBytes);
			int index = StreamCollection.ProcessFunction(15352);
			while (index < (int)IconHelperActionInfo.ProcessFunction(MemoryCollection.ProcessFunction(packet)))
			{
				// A chunk whose ToBytes throws is logged and left out, so the packet is still
				// built from the header and the other chunks.
				try
				{
					SctpChunk[] packetChunks = MemoryCollection.ProcessFunction(packet);
					byte[] chunkBytes = packetChunks[index].ToBytes();
					writer.ProcessFunction(chunkBytes);
				}
				catch(Exception)
				{
					string message = ToolboxLoader.ProcessFunction(31377);
					LogManager.Warn(message);
				}
				index = index + StreamCollection.ProcessFunction(15356);
			}
			byte[] result = writer.QuoteSymbol();
			// Four bytes are set to fixed values before the checksum is computed, matching the
			// four writes VerifyChecksum makes before its own computation; the two must stay in
			// step.
			result[StreamCollection.ProcessFunction(15360)] = (byte)StreamCollection.ProcessFunction(15364);
			result[StreamCollection.ProcessFunction(15368)] = (byte)StreamCollection.ProcessFunction(15372);
			result[StreamCollection.ProcessFunction(15376)] = (byte)StreamCollection.ProcessFunction(15380);
			result[StreamCollection.ProcessFunction(15384)] = (byte)StreamCollection.ProcessFunction(15388);
			int start = StreamCollection.ProcessFunction(15392);
			int length = (int)FileAttributeConditionAttribute.ProcessFunction(result);
			// The checksum runs from start to the full length of the assembled bytes.
			long checksum = ReferenceResolver.ProcessFunction(result, start, length);
			byte[] checksumBytes = PathEditor.ProcessFunction(checksum);
			result[StreamCollection.ProcessFunction(15396)] = checksumBytes[StreamCollection.ProcessFunction(15400)];
			result[StreamCollection.ProcessFunction(15404)] = checksumBytes[StreamCollection.ProcessFunction(15408)];
			result[StreamCollection.ProcessFunction(15412)] = checksumBytes[StreamCollection.ProcessFunction(15416)];
			result[StreamCollection.ProcessFunction(15420)] = checksumBytes[StreamCollection.ProcessFunction(15424)];
			return result;
		}

		/// <summary>
		/// length is an end position in data, not a byte count: the copy takes length - offset
		/// bytes from offset, and the loop stops at length - offset inside the copy. The caller's
		/// array is never modified.
		/// </summary>
		public static SctpPacket Parse(byte[] data, int offset, int length)
		{
			SctpPacket packet;
			try
			{
				byte[] buffer = ActivatorTypeConditionAttribute.ProcessFunction(length - offset);
				PathEditor.bjm(data, offset, buffer, StreamCollection.ProcessFunction(15428), length - offset);
				int position = StreamCollection.ProcessFunction(15432);
				int bytesRead = StreamCollection.ProcessFunction(15436);
				SctpCommonHeader header = SctpCommonHeader.ProcessFunction(buffer, out bytesRead);
				// A null header ends parsing at once with ActivatorAttributeActionInfo.lastName,
				// without trying to read any chunk.
				if (header == null)
				{
					return ActivatorAttributeActionInfo.lastName;
				}
				position = position + bytesRead;
				List<SctpChunk> parsedChunks = AssemblyCollection.ProcessFunction();
				List<SctpChunk> reportedChunks = AssemblyCollection.ProcessFunction();
				bool continueParsing = StreamCollection.ProcessFunction(15440) != 0;
				while (position < length - offset && continueParsing)
				{
					SctpChunk chunk = SctpChunk.Parse(buffer, position, out bytesRead);
					// A null chunk is logged and stops the loop without advancing position, so the
					// remaining bytes are ignored but chunks parsed so far are kept.
					if (chunk == null)
					{
						string message = ToolboxLoader.ProcessFunction(31436);
						LogManager.Error(message);
						continueParsing = StreamCollection.ProcessFunction(15444) != 0;
					}
					else
					{
						position = position + bytesRead;
						// For a chunk marked unrecognized, IsTypeFlagSet decides whether it goes
						// on the reported list. The chunk is added to parsedChunks either way.
						bool isUnrecognized = OptionsManagerConditionAttribute.ProcessFunction(chunk);
						if (isUnrecognized)
						{
							bool shouldReport = chunk.IsTypeFlagSet;
							if (shouldReport && continueParsing)
							{
								TemplateEventArgs.ProcessFunction(reportedChunks, chunk);
							}
							// When IsTypeMaskSet is clear, the loop ends after this chunk, but the
							// chunk is still added to parsedChunks below.
							bool shouldStop = !chunk.IsTypeMaskSet;
							if (shouldStop)
							{
								continueParsing = StreamCollection.ProcessFunction(15448) != 0;
							}
						}
						TemplateEventArgs.ProcessFunction(parsedChunks, chunk);
					}
				}
				// A packet is built only when the chunk count is above a threshold. Otherwise, as
				// after any exception, the method returns ActivatorAttributeActionInfo.lastName.
				if (parsedChunks != null)
				{
					int chunkCount = ServerHelper.ProcessFunction(parsedChunks);
					if (chunkCount > StreamCollection.ProcessFunction(15452))
					{
						SctpChunk[] chunkArray = ActivityFactory.ProcessFunction(parsedChunks);
						packet = new SctpPacket(header, chunkArray);
						SctpChunk[] reportedArray = ActivityFactory.ProcessFunction(reportedChunks);
						StubSetConditionAttribute.ProcessFunction(packet, reportedArray);
						return packet;
					}
				}
				packet = ActivatorAttributeActionInfo.lastName;
			}
			catch(Exception)
			{
				string message = ToolboxLoader.ProcessFunction(31493);
				// Any exception is logged at debug level and gives the same result as a missing
				// header.
				LogManager.Debug(message);
				packet = ActivatorAttributeActionInfo.lastName;
			}
			return packet;
		}

		public static SctpPacket Parse(byte[] data)
		{
			// The array's length is passed as the end position, together with a fixed start
			// offset.
			int offset = StreamCollection.ProcessFunction(15456);
			int length = (int)FileAttributeConditionAttribute.ProcessFunction(data);
			SctpPacket packet = Parse(data, offset, length);
			return packet;
		}

		/// <summary>
		/// The stored checksum is read first, then four bytes of data are overwritten in place
		/// before recomputing, so the caller's buffer is changed. Any exception gives a fixed
		/// result instead of propagating.
		/// </summary>
		public static bool VerifyChecksum(byte[] data, int offset, int length)
		{
			bool isValid;
			try
			{
				long expectedChecksum = PathEditor.bjp(data, StreamCollection.ProcessFunction(15460) + offset);
				data[StreamCollection.ProcessFunction(15464) + offset] = (byte)StreamCollection.ProcessFunction(15468);
				data[StreamCollection.ProcessFunction(15472) + offset] = (byte)StreamCollection.ProcessFunction(15476);
				data[StreamCollection.ProcessFunction(15480) + offset] = (byte)StreamCollection.ProcessFunction(15484);
				data[StreamCollection.ProcessFunction(15488) + offset] = (byte)StreamCollection.ProcessFunction(15492);
				long actualChecksum = ReferenceResolver.ProcessFunction(data, offset, length);
				isValid = actualChecksum == expectedChecksum;
			}
			catch(Exception)
			{
				isValid = StreamCollection.ProcessFunction(15496) != 0;
			}
			return isValid;
		}
	}
}
