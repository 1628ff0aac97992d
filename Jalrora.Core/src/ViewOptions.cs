/*
 * Encodes and decodes one SDES chunk: a 4-byte source identifier followed by SDES items, an END
 * zero byte and zero padding to a 32-bit boundary. The encoder passes each item to
 * AssemblyEditor's encoder. The parser reads items with AssemblyEditor's parser, threading the
 * offset through each call, and returns where the next chunk starts so RtcpSourceDescriptionPacket
 * can loop over chunks.
 */
using System;
using System.Linq;
using System.Collections.Generic;

namespace Jalrora.Core
{
    /// <summary>
    /// SDES Chunk Item</summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public sealed class ViewOptions
    {
        public ViewOptions()
        {
        }

        private long synchronizationSource;
        public long SynchronizationSource
        {
            get
            {
                return synchronizationSource;
            }
            set
            {
                synchronizationSource = value;
            }
        }

        /// <summary>
        /// A null array is encoded like an empty one; decoding always sets a non-null array,
        /// possibly empty.
        /// </summary>
        private AssemblyEditor[] sourceDescriptionItems;
        public AssemblyEditor[] SourceDescriptionItems
        {
            get
            {
                return sourceDescriptionItems;
            }
            set
            {
                sourceDescriptionItems = value;
            }
        }

        public byte[] ProcessFunction()
        {
            byte[] result = ProcessFunction(this);
            return result;
        }

        public static byte[] ProcessFunction(ViewOptions e)
        {
            if (e == null)
            {
                // A null chunk encodes to no bytes, with no END byte or padding.
                byte[] null_ = new byte[0];
                return null_;
            }

            // Construct source identification and SDES items
            OptionsResolver writer = new OptionsResolver();

            // Layout example: a 4-byte identifier, one item with text "abc" (5 bytes) and the END
            // byte make 10 bytes, so two zeros of padding bring the chunk to 12.
            writer.ProcessFunction(PathEditor.ProcessFunction(e.SynchronizationSource));
            if (e.SourceDescriptionItems != null)
            {
                AssemblyEditor[] vs = e.SourceDescriptionItems;
                for (int i = 0; i < vs.Length; i++)
                {
                    AssemblyEditor item = vs[i];
                    writer.ProcessFunction(item.ProcessFunction());
                }
            }
            // Must terminate with END
            writer.ProcessFunction((byte)0);
            // Padding after END so next chunk must be aligned at 32 bit boundary
            while ((writer.get_ProcessFunction()) % 4 != 0)
            {
                writer.ProcessFunction((byte)0);
            }
            // Convert to byte array
            byte[] result = writer.QuoteSymbol();
            return result;
        }

        public static ViewOptions ProcessFunction(byte[] data, int offset, out int newOffset)
        {
            // At least the 4-byte identifier must fit; otherwise null comes back with newOffset
            // unchanged.
            if (data == null || offset < 0 || offset + 4 > data.Length)
            {
                newOffset = offset;
                return null;
            }

            ViewOptions chunk = new ViewOptions();

            chunk.SynchronizationSource = PathEditor.bjp(data, offset);
            offset += 4;

            List<AssemblyEditor> itemsList = new List<AssemblyEditor>();
            // If the data ends before an END byte, the chunk is returned with the items read so
            // far.
            while (offset < data.Length)
            {
                // After END, padding is skipped to the next multiple of 4 of the index into data
                // without checking data.Length, so newOffset can pass the end and the next chunk
                // call then returns null.
                if (data[offset] == 0)
                {
                    // End of items, padding until next 32 bit boundary
                    offset += 1;
                    while (offset % 4 != 0)
                    {
                        offset += 1;
                    }
                    break;
                }
                else
                {
                    AssemblyEditor item = AssemblyEditor.ProcessFunction(data, offset, out  offset);
                    // A truncated item stops the chunk, and newOffset then comes from that failed
                    // item call.
                    if (item == null)
                    {
                        break;
                    }
                    itemsList.Add(item);
                }
            }
            chunk.SourceDescriptionItems = itemsList.ToArray();

            newOffset = offset;

            return chunk;
        }
    }
}
