/*
 * Holds the fields of one report block and converts it to and from a 24-byte form. The encoder
 * writes a 4-byte source identifier, the fraction-lost byte, a 3-byte cumulative loss field and
 * four 4-byte values, all converted through PathEditor helpers and collected by an
 * OptionsResolver. QuoteSymbol reverses this, reading from the start of a byte array.
 * FractionLostRatio derives a ratio from the stored fraction, and ToString formats the field
 * values as text.
 */
using System;
using System.Linq;

namespace Jalrora.Core {
    /// <summary>
    /// ReportBlock (Payload of Sender/Receiver report RTCP packet)</summary>
    [System.Runtime.InteropServices.ComVisible ( true )]
    public sealed class ControlInvoker
    {
        /// <summary>
        /// All fields start at zero, including the source identifier.
        /// </summary>
        public ControlInvoker ()
                : this (0, 0, 0, 0, 0, 0)
        {
        }

        /// <summary>
        /// Leaves the source identifier at zero; use the seven-argument form or the
        /// SynchronizationSource setter to give it a value.
        /// </summary>
        public ControlInvoker ( int FractionLost, int CumulativeNumberOfPacketsLost, long ExtendedHighestSequenceNumberReceived, long InterarrivalJitter, long LastSenderReportTimestamp, long DelaySinceLastSenderReport )
                : this (0x00000000, FractionLost, CumulativeNumberOfPacketsLost, ExtendedHighestSequenceNumberReceived, InterarrivalJitter, LastSenderReportTimestamp, DelaySinceLastSenderReport)
        {
        }

        public ControlInvoker ( long SynchronizationSource, int FractionLost, int CumulativeNumberOfPacketsLost, long ExtendedHighestSequenceNumberReceived, long InterarrivalJitter, long LastSenderReportTimestamp, long DelaySinceLastSenderReport )
        {
            this.SynchronizationSource = SynchronizationSource;
            this.FractionLost = FractionLost;
            this.CumulativeNumberOfPacketsLost = CumulativeNumberOfPacketsLost;
            this.ExtendedHighestSequenceNumberReceived = ExtendedHighestSequenceNumberReceived;
            this.InterarrivalJitter = InterarrivalJitter;
            this.LastSenderReportTimestamp = LastSenderReportTimestamp;
            this.DelaySinceLastSenderReport = DelaySinceLastSenderReport;
        }
        private long synchronizationSource;
        /// <summary>
        /// SSRC of the reported source</summary>
        public long SynchronizationSource {
            get {
                return synchronizationSource;
            }
            set {
                synchronizationSource = value;
            }
        }
        /// <summary>
        /// Stored as an int but written as a single byte, so only values from 0 to 255 come back
        /// unchanged after encoding and decoding.
        /// </summary>
        private int fractionLost;
        /// <summary>
        /// Fraction lost (8 bit fixed point)</summary>
        public int FractionLost {
            get {
                return fractionLost;
            }
            set {
                fractionLost = value;
            }
        }
        /// <summary>
        /// Fraction lost as a ratio</summary>
        public double FractionLostRatio {
            // Divides the 8-bit fixed-point value by 256, so 64 gives 0.25 and 255 gives about
            // 0.996; values outside 0 to 255 are not checked here.
            get {
                int fraction = this.FractionLost;
                double int_ = (double)(fraction );
                double self = 256.0;
                return int_ / self;
            }
        }
        /// <summary>
        /// Occupies the three bytes after the fraction byte in the encoded form, sharing the second
        /// 4-byte word with it.
        /// </summary>
        private int cumulativeNumberOfPacketsLost;
        /// <summary>
        /// Cumulative number of packets lost</summary>
        public int CumulativeNumberOfPacketsLost {
            get {
                return cumulativeNumberOfPacketsLost;
            }
            set {
                cumulativeNumberOfPacketsLost = value;
            }
        }
        private long extendedHighestSequenceNumberReceived;
        /// <summary>
        /// Extened highest sequence number received from media SSRC</summary>
        public long ExtendedHighestSequenceNumberReceived {
            get {
                return extendedHighestSequenceNumberReceived;
            }
            set {
                extendedHighestSequenceNumberReceived = value;
            }
        }
        private long interarrivalJitter;
        /// <summary>
        /// Interarrival Jitter</summary>
        public long InterarrivalJitter {
            get {
                return interarrivalJitter;
            }
            set {
                interarrivalJitter = value;
            }
        }
        private long lastSenderReportTimestamp;
        /// <summary>
        /// Latest Sender Report Timestamp</summary>
        public long LastSenderReportTimestamp {
            get {
                return lastSenderReportTimestamp;
            }
            set {
                lastSenderReportTimestamp = value;
            }
        }
        private long delaySinceLastSenderReport;
        /// <summary>
        /// Delay since Latest Sender Report</summary>
        public long DelaySinceLastSenderReport {
            get {
                return delaySinceLastSenderReport;
            }
            set {
                delaySinceLastSenderReport = value;
            }
        }
        public byte [ ] ProcessFunction ()
        {
            byte [ ] result = ProcessFunction ( this );
            return result;
        }
        public static byte [ ] ProcessFunction ( ControlInvoker e )
        {
            // A null block still yields a full block of 24 zero bytes rather than an empty array,
            // unlike the null handling of SDES items and chunks.
            if (e == null)
            {
                byte [ ] null_ = new byte [24];
                return null_;
            }
            OptionsResolver writer = new OptionsResolver ( );
            // The order of these writes fixes the layout the decoder expects: bytes 0 to 3 the
            // source, byte 4 the fraction, 5 to 7 the cumulative loss, then 8 to 11, 12 to 15, 16
            // to 19 and 20 to 23 for the four remaining values.
            writer.ProcessFunction (PathEditor.ProcessFunction (e.SynchronizationSource));
            writer.ProcessFunction ((byte)(e.FractionLost));
            // The cumulative count goes through CloneMenuItem with a length of 3, matching the
            // three bytes the decoder reads after the fraction byte.
            writer.ProcessFunction ( PathEditor.CloneMenuItem ( PathEditor.QuoteSymbol ( e.CumulativeNumberOfPacketsLost ), 3 ) );
            writer.ProcessFunction (PathEditor.ProcessFunction (e.ExtendedHighestSequenceNumberReceived));
            writer.ProcessFunction (PathEditor.ProcessFunction (e.InterarrivalJitter));
            writer.ProcessFunction (PathEditor.ProcessFunction (e.LastSenderReportTimestamp));
            writer.ProcessFunction (PathEditor.ProcessFunction (e.DelaySinceLastSenderReport));
            byte [ ] result = writer.QuoteSymbol ( );
            return result;
        }
        public static ControlInvoker QuoteSymbol ( byte [ ] e )
        {
            // 0x18 is 24, the full encoded size; shorter input yields null, while bytes beyond the
            // first 24 are ignored.
            if (e.Length < 0x18)
            {
                return null;
            }
            int o = 0;
            long SynchronizationSource = PathEditor.bjp (e, 0);
            o += 4;
            // The fraction byte is read before o moves on, because it is the first byte of the
            // same word that holds the cumulative loss.
            byte FractionLost = e [ o ];
            // The whole second word is copied and its first byte, the fraction, is zeroed so the
            // conversion below sees only the three loss bytes.
            byte [ ] CumulativeNumberOfPacketsLostField = PathEditor.ProcessFunction ( e, o, 4 );
            CumulativeNumberOfPacketsLostField [ 0 ] = 0;
            int CumulativeNumberOfPacketsLost = PathEditor.QuoteSymbol ( CumulativeNumberOfPacketsLostField, 0 );
            o += 0x04;
            // The remaining four values each take one 4-byte word at 8, 12, 16 and 20, read
            // through the same bjp helper as the source identifier.
            long ExtendedHighestSequenceNumberReceived = PathEditor.bjp (e, o);
            o += 0x04;
            long InterarrivalJitter = PathEditor.bjp (e, o);
            o += 0x04;
            long LastSenderReportTimestamp = PathEditor.bjp (e, o);
            o += 0x04;
            long DelaySinceLastSenderReport = PathEditor.bjp (e, o);
            o += 0x04;
            return new ControlInvoker ( SynchronizationSource, FractionLost, CumulativeNumberOfPacketsLost, ExtendedHighestSequenceNumberReceived, InterarrivalJitter, LastSenderReportTimestamp, DelaySinceLastSenderReport );
        }

        /// <summary>
        /// Debug用にDumpを出力する</summary>
        /// <returns></returns>
        public override string ToString()
        {
            string result = String.Format("RTCP SenderInfo payload: " + "\r\n" + "SSRC={0},Packets={1},Octets={2},NTPMSW={3},NTPLSW={4},RTP={5},OctetsSent={6}",
                                          this.SynchronizationSource,
                                          this.FractionLost,
                                          this.CumulativeNumberOfPacketsLost,
                                          this.ExtendedHighestSequenceNumberReceived,
                                          this.InterarrivalJitter,
                                          this.LastSenderReportTimestamp,
                                          this.DelaySinceLastSenderReport);
            return result;
        }
    }
}
