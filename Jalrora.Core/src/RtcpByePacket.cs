/*
 * Carries an RTCP BYE packet: a list of 4-byte source identifiers whose count is kept in the base
 * Signature field, followed by an optional reason text. ReadFields decodes the identifiers from
 * byte 4 of LegacyPacket and then a length-prefixed UTF-8 reason. WriteFields sets Signature to
 * the identifier count and builds a new LegacyPacket from the identifiers, the reason's length
 * byte, its bytes and zero padding.
 */
using System;
using System.Text;

namespace Jalrora.Core
{
    // RTCP BYE packet
    [System.Runtime.InteropServices.ComVisible(true)]
    public sealed class RtcpByePacket : RtcpPacket
    {
        private long[] sources;

        public RtcpByePacket()
        {
        }

        public RtcpByePacket(long[] SynchronizationAndContributingSources)
        {
            this.SynchronizationAndContributingSources = SynchronizationAndContributingSources;
        }

        private string reasonForLeaving;
        /// <summary>
        /// SSRC/CSRC field in BYE packet
        /// </summary>
        public long[] SynchronizationAndContributingSources
        {
            get
            {
                return sources;
            }
            set
            {
                sources = value;
            }
        }

        /// <summary>
        /// Reason for Leaving field in BYE packet
        /// </summary>
        public string ReasonForLeaving
        {
            get
            {
                return reasonForLeaving;
            }
            set
            {
                reasonForLeaving = value;
            }
        }

        protected internal override void ReadFields()
        {
            int offset = 4;
            int SynchronizationAndContributingSourceCount = this.Signature;
            // The count from Signature is clamped to the whole 4-byte words after the header; for
            // example a 10-byte packet claiming 3 sources yields (10 - 4) / 4 = 1 identifier.
            int availableSourceCount = Math.Max(0, (base.LegacyPacket.Length - offset) / 4);
            if (SynchronizationAndContributingSourceCount > availableSourceCount)
            {
                SynchronizationAndContributingSourceCount = availableSourceCount;
            }
            long[] vs = new long[SynchronizationAndContributingSourceCount];
            for (int i = 0; i < SynchronizationAndContributingSourceCount; i++)
            {
                vs[i] = PathEditor.bjp(base.LegacyPacket, offset);
                offset += 4;
            }
            SynchronizationAndContributingSources = vs;
            // Any bytes left after the identifiers are taken to begin with the reason's length
            // byte.
            if (offset < base.LegacyPacket.Length)
            {
                // The length byte is placed after a zero byte and the pair is converted by
                // PathEditor.ProcessFunction into a short.
                byte[] reasonLengthField = new byte[2];
                reasonLengthField[0] = 0;
                reasonLengthField[1] = base.LegacyPacket[offset];
                short ReasonForLeaving = PathEditor.ProcessFunction(reasonLengthField, 0);
                // The reason is decoded only when all its declared bytes are present; otherwise
                // ReasonForLeaving keeps its previous value.
                if (ReasonForLeaving >= 0 && offset + 1 + ReasonForLeaving <= base.LegacyPacket.Length)
                {
                    this.ReasonForLeaving = Encoding.UTF8.GetString(base.LegacyPacket, offset + 1, ReasonForLeaving);
                }
            }
        }

        protected internal override void WriteFields()
        {
            // The count is cast to a byte and the loop below runs to that byte, so with 257
            // identifiers the count is 1 and only the first identifier is written.
            byte SynchronizationAndContributingSourceCount = (byte)(SynchronizationAndContributingSources.Length);
            base.Signature = SynchronizationAndContributingSourceCount;

            OptionsResolver writer = new OptionsResolver();
            for (int i = 0; i < SynchronizationAndContributingSourceCount; i++)
            {
                writer.ProcessFunction(PathEditor.ProcessFunction(SynchronizationAndContributingSources[i]));
            }
            // A null or empty reason adds nothing, so the body is then only the identifiers.
            if (!String.IsNullOrEmpty(this.ReasonForLeaving))
            {
                byte[] reasonBytes = Encoding.UTF8.GetBytes(this.ReasonForLeaving);
                writer.ProcessFunction((byte)(reasonBytes.Length));
                writer.ProcessFunction(reasonBytes);
                // Padding counts the length byte plus the text: a 2-byte reason gives 3, so one
                // zero brings it to 4, while a 3-byte reason already fills 4 and gets none.
                for (int i = 1 + reasonBytes.Length; i % 4 > 0; i++)
                {
                    writer.ProcessFunction(0);
                }
            }
            base.LegacyPacket = writer.QuoteSymbol();
        }

    }
}
