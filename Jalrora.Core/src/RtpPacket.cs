namespace Jalrora.Core
{
    using System;

    /// <summary>
    /// An RTP packet (RFC 3550 section 5.1): fixed header, contributing sources, an optional
    /// header extension and the payload. Padding is removed on parsing and not written back.
    /// </summary>
    public class RtpPacket
    {
        private int version = 2;

        private bool marker;

        private byte payloadType;

        private int sequenceNumber;

        private long timestamp;

        private long ssrc;

        private long[] csrcs = new long[0];

        private bool hasExtension;

        private int extensionProfile;

        private byte[] extensionData = new byte[0];

        private byte[] payload = new byte[0];

        public RtpPacket()
        {
        }

        public RtpPacket(byte payloadType, int sequenceNumber, long timestamp, long ssrc, byte[] payload)
        {
            this.payloadType = payloadType;
            this.sequenceNumber = sequenceNumber;
            this.timestamp = timestamp;
            this.ssrc = ssrc;
            this.payload = payload;
        }

        public int Version
        {
            get { return version; }
            set { version = value; }
        }

        public bool Marker
        {
            get { return marker; }
            set { marker = value; }
        }

        /// <summary>
        /// Seven bits.
        /// </summary>
        public byte PayloadType
        {
            get { return payloadType; }
            set { payloadType = value; }
        }

        /// <summary>
        /// Sixteen bits, 0 to 65535.
        /// </summary>
        public int SequenceNumber
        {
            get { return sequenceNumber; }
            set { sequenceNumber = value; }
        }

        /// <summary>
        /// Thirty-two bits, unsigned.
        /// </summary>
        public long Timestamp
        {
            get { return timestamp; }
            set { timestamp = value; }
        }

        /// <summary>
        /// Synchronisation source, thirty-two bits, unsigned.
        /// </summary>
        public long Ssrc
        {
            get { return ssrc; }
            set { ssrc = value; }
        }

        /// <summary>
        /// Contributing sources; at most 15.
        /// </summary>
        public long[] Csrcs
        {
            get { return csrcs; }
            set { csrcs = value ?? new long[0]; }
        }

        public bool HasExtension
        {
            get { return hasExtension; }
            set { hasExtension = value; }
        }

        public int ExtensionProfile
        {
            get { return extensionProfile; }
            set { extensionProfile = value; }
        }

        /// <summary>
        /// Extension words without the profile and length; a multiple of four bytes when written.
        /// </summary>
        public byte[] ExtensionData
        {
            get { return extensionData; }
            set { extensionData = value ?? new byte[0]; }
        }

        public byte[] Payload
        {
            get { return payload; }
            set { payload = value ?? new byte[0]; }
        }

        /// <summary>
        /// Encodes the packet in network byte order.
        /// </summary>
        public byte[] ToBytes()
        {
            int extensionWords = (extensionData.Length + 3) / 4;
            int headerLength = 12 + 4 * csrcs.Length + (hasExtension ? 4 + 4 * extensionWords : 0);
            byte[] data = new byte[headerLength + payload.Length];
            data[0] = (byte)((version << 6) | (hasExtension ? 0x10 : 0) | (csrcs.Length & 0x0F));
            data[1] = (byte)((marker ? 0x80 : 0) | (payloadType & 0x7F));
            WriteUInt(data, 2, sequenceNumber, 2);
            WriteUInt(data, 4, timestamp, 4);
            WriteUInt(data, 8, ssrc, 4);
            int offset = 12;
            for (int i = 0; i < csrcs.Length; i++, offset += 4)
            {
                WriteUInt(data, offset, csrcs[i], 4);
            }
            if (hasExtension)
            {
                WriteUInt(data, offset, extensionProfile, 2);
                WriteUInt(data, offset + 2, extensionWords, 2);
                Buffer.BlockCopy(extensionData, 0, data, offset + 4, extensionData.Length);
                offset += 4 + 4 * extensionWords;
            }
            Buffer.BlockCopy(payload, 0, data, offset, payload.Length);
            return data;
        }

        /// <summary>
        /// Decodes a packet. Returns null for data shorter than its header, a version other than 2
        /// or padding longer than the packet.
        /// </summary>
        public static RtpPacket Parse(byte[] data)
        {
            if (data == null || data.Length < 12 || (data[0] >> 6) != 2)
            {
                return null;
            }
            RtpPacket packet = new RtpPacket();
            int csrcCount = data[0] & 0x0F;
            packet.hasExtension = (data[0] & 0x10) != 0;
            packet.marker = (data[1] & 0x80) != 0;
            packet.payloadType = (byte)(data[1] & 0x7F);
            packet.sequenceNumber = (int)ReadUInt(data, 2, 2);
            packet.timestamp = ReadUInt(data, 4, 4);
            packet.ssrc = ReadUInt(data, 8, 4);
            int offset = 12;
            if (data.Length < offset + 4 * csrcCount)
            {
                return null;
            }
            packet.csrcs = new long[csrcCount];
            for (int i = 0; i < csrcCount; i++, offset += 4)
            {
                packet.csrcs[i] = ReadUInt(data, offset, 4);
            }
            if (packet.hasExtension)
            {
                if (data.Length < offset + 4)
                {
                    return null;
                }
                packet.extensionProfile = (int)ReadUInt(data, offset, 2);
                int extensionLength = 4 * (int)ReadUInt(data, offset + 2, 2);
                offset += 4;
                if (data.Length < offset + extensionLength)
                {
                    return null;
                }
                packet.extensionData = new byte[extensionLength];
                Buffer.BlockCopy(data, offset, packet.extensionData, 0, extensionLength);
                offset += extensionLength;
            }
            int end = data.Length;
            if ((data[0] & 0x20) != 0)
            {
                end -= data[data.Length - 1];
                if (end < offset)
                {
                    return null;
                }
            }
            packet.payload = new byte[end - offset];
            Buffer.BlockCopy(data, offset, packet.payload, 0, packet.payload.Length);
            return packet;
        }

        private static void WriteUInt(byte[] data, int offset, long value, int size)
        {
            for (int i = 0; i < size; i++)
            {
                data[offset + i] = (byte)(value >> (8 * (size - 1 - i)));
            }
        }

        private static long ReadUInt(byte[] data, int offset, int size)
        {
            long value = 0;
            for (int i = 0; i < size; i++)
            {
                value = (value << 8) | data[offset + i];
            }
            return value;
        }
    }
}
