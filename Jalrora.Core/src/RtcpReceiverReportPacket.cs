using System;
using System.Collections.Generic;

namespace Jalrora.Core
{
    /// <summary>
    /// RTCP receiver report (RFC 3550 section 6.4.2): the reporter's SSRC followed by zero or more
    /// 24-byte report blocks; the block count travels in the low five bits of the first byte.
    /// </summary>
    internal sealed class RtcpReceiverReportPacket : SelectionSite
    {
        public RtcpReceiverReportPacket()
        {
        }

        /// <summary>
        /// Reads the SSRC and as many blocks as the count announces and the payload holds.
        /// </summary>
        protected internal override void ReadFields()
        {
            byte[] payload = this.Payload;
            this.SynchronizationSource = PathEditor.bjp(payload, 0);
            int count = Math.Min(this.FirstByte & 0x1F, Math.Max(0, (payload.Length - 4) / 24));
            List<ControlInvoker> blocks = new List<ControlInvoker>();
            for (int i = 0; i < count; i++)
            {
                blocks.Add(ControlInvoker.QuoteSymbol(PathEditor.ProcessFunction(payload, 4 + i * 24, 24)));
            }
            this.ReportBlocks = blocks.ToArray();
        }

        /// <summary>
        /// Writes the SSRC and every block, and puts the block count into the first byte.
        /// </summary>
        protected internal override void WriteFields()
        {
            ControlInvoker[] blocks = this.ReportBlocks ?? new ControlInvoker[0];
            this.FirstByte = (byte)(blocks.Length & 0x1F);
            OptionsResolver writer = new OptionsResolver();
            writer.ProcessFunction(PathEditor.ProcessFunction(this.SynchronizationSource));
            for (int i = 0; i < blocks.Length; i++)
            {
                writer.ProcessFunction(ControlInvoker.ProcessFunction(blocks[i]));
            }
            this.Payload = writer.QuoteSymbol();
        }
    }
}
