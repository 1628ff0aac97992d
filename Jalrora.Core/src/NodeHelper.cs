/*
 * Splits a byte buffer into datagram records. Parse reads one 13-byte header plus its fragment at
 * a given offset, and ParseAll calls it again and again, feeding each returned end offset back in
 * as the next start. Byte reads go through RegistryToken helpers. Comparing the content type with
 * DeploymentScope.get_ProcessFunction() decides whether the first payload byte is kept as a
 * handshake type.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Jalrora.Core
{
    // Datagram record layer framing: 13-byte header = type(1) + version(2) + epoch(2) + sequence number(6) + length(2), followed by the fragment.
    internal sealed class NodeHelper
    {
        public byte[] Raw { get; set; }
        public int ContentType { get; set; }
        public int ProtocolVersionMajor { get; set; }
        public int ProtocolVersionMinor { get; set; }
        public int Epoch { get; set; }
        public long SequenceNumber { get; set; }
        public int Length { get; set; }
        public byte[] Payload { get; set; }
        public int HandshakeType { get; set; }
        public int HandshakeLength { get; set; }
        public int HandshakeMessageSequence { get; set; }
        public int HandshakeFragmentOffset { get; set; }
        public int HandshakeFragmentLength { get; set; }
        public byte[] HandshakePayload { get; set; }

        /// <summary>
        /// When the buffer cannot hold the whole record, this returns null and sets consumed to the
        /// unchanged offset; on success consumed is the offset just past the record.
        /// </summary>
        public static NodeHelper Parse(byte[] b, int offset, out int consumed)
        {
            if (b.Length < offset + 13) { consumed = offset; return null; }  // header incomplete
            // The length field is read from header bytes 11–12, and the record spans 13 plus that
            // value; for example, a length of 5 at offset 0 gives total 18 and consumed 18.
            int length = RegistryToken.ReadUInt16(b, offset + 11);
            int total = 13 + length;
            // This check runs before any copying, so a truncated fragment yields null rather than
            // a short record.
            if (b.Length < offset + total) { consumed = offset; return null; }

            var r = new NodeHelper
            {
                Raw = RegistryToken.CopyBytes(total, b, offset),
                ContentType = b[offset + 0],
                ProtocolVersionMajor = b[offset + 1],
                ProtocolVersionMinor = b[offset + 2],
                Epoch = RegistryToken.ReadUInt16(b, offset + 3),
                SequenceNumber = RegistryToken.ReadUInt48(b, offset + 5, out _),
                Length = length,
                Payload = RegistryToken.ReadBytes(length, b, offset + 13, out _)
            };

            // Only records with this content type and at least one payload byte take HandshakeType
            // from byte 0; every other record gets -1.
            if (r.ContentType == DeploymentScope.get_ProcessFunction() && r.Payload != null && r.Payload.Length > 0)
            {
                r.HandshakeType = r.Payload[0];
            }
            else
            {
                r.HandshakeType = -1;
            }
            consumed = offset + total;
            return r;
        }

        // All complete successive records in buffer.
        public static NodeHelper[] ParseAll(byte[] b)
        {
            int off = 0; var o = new List<NodeHelper>();
            // Each successful Parse advances off by at least 13. A null result leaves off
            // unchanged and ends the loop, so a trailing partial record is skipped and a buffer
            // shorter than 13 bytes gives an empty array.
            while (true)
            {
                var r = NodeHelper.Parse(b, off, out off);
                if (r == null) break;
                o.Add(r);
            }
            return o.ToArray();
        }

        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append(DeploymentScope.ProcessFunction(this.ContentType));
            // The handshake type text is added only for the same content type that Parse treats as
            // carrying one.
            if (this.ContentType == DeploymentScope.get_ProcessFunction())
                sb.Append(", Handshake Type: " + FileHelper.ProcessFunction(this.HandshakeType));
            sb.Append(string.Concat(
                    ", Epoch: ", this.Epoch,
                    ", Sequence Number: ", this.SequenceNumber,
                    ", Length: ", this.Length,
                    ")"));
            return sb.ToString();
        }
        /// <summary>
        /// Every complete record in a datagram.
        /// </summary>
        public static NodeHelper[] ProcessFunction(byte[] e)
        {
            return ParseAll(e);
        }
    }
}
