using System;
using System.Collections.Generic;

namespace Jalrora.Core
{
    /// <summary>
    /// RTCP sender report (RFC 3550, section 6.4.1): sender SSRC, NTP and RTP timestamps, the
    /// sender's packet and octet counts, then zero or more 24-byte report blocks.
    /// </summary>
    internal class RtcpSenderReportPacket : SelectionSite
    {
        public RtcpSenderReportPacket()
        {
        }

        /// <summary>
        /// 64-bit NTP timestamp of the moment the report was sent.
        /// </summary>
        public long NtpTimestamp { get; set; }

        /// <summary>
        /// RTP timestamp matching NtpTimestamp, in the media clock.
        /// </summary>
        public long RtpTimestamp { get; set; }

        /// <summary>
        /// Sender's packet count, modulo 2^32.
        /// </summary>
        public long PacketCount { get; set; }

        /// <summary>
        /// Sender's octet count (payload only), modulo 2^32.
        /// </summary>
        public long OctetCount { get; set; }

        /// <summary>
        /// Fields follow the 4-byte header; the block count comes from the header but is capped at
        /// what the packet holds.
        /// </summary>
        protected internal override void ReadFields()
        {
            byte[] packet = base.LegacyPacket;
            SynchronizationSource = ReadUInt32(packet, 4);
            NtpTimestamp = (ReadUInt32(packet, 8) << 32) | ReadUInt32(packet, 12);
            RtpTimestamp = ReadUInt32(packet, 16);
            PacketCount = ReadUInt32(packet, 20);
            OctetCount = ReadUInt32(packet, 24);
            int count = Math.Min((int)base.Signature, Math.Max(0, (packet.Length - 28) / 24));
            List<ControlInvoker> blocks = new List<ControlInvoker>();
            for (int i = 0; i < count; i++)
            {
                blocks.Add(ControlInvoker.QuoteSymbol(PathEditor.ProcessFunction(packet, 28 + i * 24, 24)));
            }
            ReportBlocks = blocks.ToArray();
        }

        protected internal override void WriteFields()
        {
            ControlInvoker[] blocks = ReportBlocks ?? new ControlInvoker[0];
            base.Signature = (byte)blocks.Length;
            byte[] body = new byte[24 + blocks.Length * 24];
            WriteUInt32(body, 0, SynchronizationSource);
            WriteUInt32(body, 4, NtpTimestamp >> 32);
            WriteUInt32(body, 8, NtpTimestamp);
            WriteUInt32(body, 12, RtpTimestamp);
            WriteUInt32(body, 16, PacketCount);
            WriteUInt32(body, 20, OctetCount);
            for (int i = 0; i < blocks.Length; i++)
            {
                Buffer.BlockCopy(ControlInvoker.ProcessFunction(blocks[i]), 0, body, 24 + i * 24, 24);
            }
            base.LegacyPacket = body;
        }

        private static long ReadUInt32(byte[] data, int offset)
        {
            return ((long)data[offset] << 24) | ((long)data[offset + 1] << 16) | ((long)data[offset + 2] << 8) | data[offset + 3];
        }

        private static void WriteUInt32(byte[] data, int offset, long value)
        {
            data[offset] = (byte)(value >> 24);
            data[offset + 1] = (byte)(value >> 16);
            data[offset + 2] = (byte)(value >> 8);
            data[offset + 3] = (byte)value;
        }
    }
}
