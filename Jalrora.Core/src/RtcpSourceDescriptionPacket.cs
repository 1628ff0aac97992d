/*
 * Carries an RTCP source description packet as an array of chunks, each a ViewOptions holding a
 * source identifier and its items. ReadFields reads up to FirstByte chunks from Payload after the
 * 4-byte header, passing each chunk's end offset on as the start of the next. WriteFields sets
 * FirstByte to the chunk count and concatenates each chunk's encoded bytes as the new Payload.
 */
using System.Linq;
using System.Collections.Generic;

namespace Jalrora.Core
{
    // RTCP SDES packet
    [System.Runtime.InteropServices.ComVisible(true)]
    public sealed class RtcpSourceDescriptionPacket : RtcpPacket
    {
        private ViewOptions[] chunks;

        public RtcpSourceDescriptionPacket()
        {
        }

        /// <summary>
        /// Chunks field in SDES packet
        /// </summary>
        public ViewOptions[] SourceDescriptionChunks
        {
            get
            {
                return chunks;
            }
            set
            {
                chunks = value;
            }
        }

        /// <summary>
        /// Chunks start after the 4-byte header, and FirstByte gives how many to read.
        /// </summary>
        protected internal override void ReadFields()
        {
            int offset = 4;
            int SourceDescriptionChunkCount = this.FirstByte;

            // When Payload has nothing after the header, SourceDescriptionChunks is left as it was
            // instead of being set to an empty array.
            if (offset < base.Payload.Length)
            {
                List<ViewOptions> chunks = new List<ViewOptions>();
                for (int i = 0; i < SourceDescriptionChunkCount; i++)
                {
                    ViewOptions chunk = ViewOptions.ProcessFunction(base.Payload, offset, out offset);
                    // A chunk that cannot be read ends the loop, so fewer chunks than FirstByte
                    // may be kept; those already read remain.
                    if (chunk == null)
                    {
                        break;
                    }
                    chunks.Add(chunk);
                }
                this.SourceDescriptionChunks = chunks.ToArray();
            }
        }

        protected internal override void WriteFields()
        {
            // When there are no chunks FirstByte is not changed and the body is empty.
            if (this.SourceDescriptionChunks != null)
            {
                // The count is cast to a byte, so it only matches the array length for up to 255
                // chunks.
                base.FirstByte = (byte)(this.SourceDescriptionChunks.Length);
            }

            OptionsResolver writer = new OptionsResolver();

            if (this.SourceDescriptionChunks != null)
            {
                ViewOptions[] vs = this.SourceDescriptionChunks;
                for (int i = 0; i < vs.Length; i++)
                {
                    ViewOptions chunk = vs[i];
                    // Each chunk encodes with its own END byte and padding, so the concatenated
                    // chunks stay 32-bit aligned.
                    writer.ProcessFunction(chunk.ProcessFunction());
                }
            }
            base.Payload = writer.QuoteSymbol();
        }
    }
}
