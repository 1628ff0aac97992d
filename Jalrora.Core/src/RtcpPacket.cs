/*
 * RtcpPacket is an abstract base for control packets that turns packets into bytes and parses
 * bytes back into concrete packet objects. ToBytes first has the subclass fill its payload through
 * WriteFields. It then sets the packet type from whichever helper lookup matches, and writes a
 * header byte, a type byte, a length and the payload, with padding when needed. ParseCompound
 * calls Fetch again and again on the remaining bytes, collecting each packet and cutting the
 * buffer at the next packet's offset. Fetch checks the header, picks a packet class from the type
 * (and the subtype for the two feedback families), strips padding, stores the payload and only
 * then calls ReadFields.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace Jalrora.Core
{
    /// <summary>
    /// A base class for the control packets.
    /// </summary>
    [ComVisible(true)]
    public abstract class RtcpPacket
    {
        /// <summary>
        /// These seven codes are shared by ToBytes, which assigns one to the outgoing packet, and
        /// Fetch, which compares the incoming type against them to choose the packet class.
        /// </summary>
        private static readonly short deploymentDictionaryType = (short)StreamCollection.ProcessFunction(11928);
        private static readonly short emulatorManagerType = (short)StreamCollection.ProcessFunction(11932);
        private static readonly short lineInvokerType = (short)StreamCollection.ProcessFunction(11936);
        private static readonly short referenceType = (short)StreamCollection.ProcessFunction(11940);
        private static readonly short templateType = (short)StreamCollection.ProcessFunction(11944);
        private static readonly short builderListType = (short)StreamCollection.ProcessFunction(11948);
        private static readonly short assistantContextType = (short)StreamCollection.ProcessFunction(11952);

        /// <summary>
        /// Both FirstByte and Signature read and write this one field, so setting either changes
        /// the other; LegacyPacket keeps only its low five bits.
        /// </summary>
        private byte _firstByte;
        /// <summary>
        /// The first byte.
        /// </summary>
        protected byte FirstByte { get { return this._firstByte; } set { this._firstByte = value; } }

        /// <summary>
        /// The five-bit field of the first byte: the item count or the feedback message type.
        /// </summary>
        protected internal byte Signature { get { return this._firstByte; } set { this._firstByte = value; } }

        /// <summary>
        /// LegacyPacket writes only the low byte of this value as the second header byte.
        /// </summary>
        private short _payloadType;
        internal short PayloadType { get { return this._payloadType; } set { this._payloadType = value; } }

        /// <summary>
        /// LegacyPacket treats a null payload as empty; Fetch stores the parsed payload here before
        /// ReadFields runs.
        /// </summary>
        private byte[] _payload;
        /// <summary>
        /// The payload.
        /// </summary>
        protected internal byte[] Payload { get { return this._payload; } set { this._payload = value; } }

        /// <summary>
        /// Initializes the packet.
        /// </summary>
        protected RtcpPacket() { }

        /// <summary>
        /// Reads the packet fields from the payload.
        /// </summary>
        protected internal abstract void ReadFields();

        /// <summary>
        /// Writes the packet fields to the payload.
        /// </summary>
        protected internal abstract void WriteFields();

        /// <summary>
        /// Gets the byte representation of the data.
        /// </summary>
        /// <returns></returns>
        public byte[] ToBytes()
        {
            // Delegates to the static overload, so the instance and static forms give identical
            // bytes.
            var r = RtcpPacket.ToBytes(this);
            return r;
        }

        /// <summary>
        /// Gets the byte representation of the data.
        /// </summary>
        /// <param name="isi"></param>
        /// <returns></returns>
        public static byte[] ToBytes(RtcpPacket isi)
        {
            // Every piece of the packet is appended to this one serializer in wire order, and its
            // QuoteSymbol result is what the method returns.
            var serialization = new OptionsResolver();
            byte[] m;
            try
            {
                // WriteFields must run before the payload is measured, or the length and padding
                // would describe stale data. If it throws, the method returns the array from
                // ActivatorTypeConditionAttribute instead of passing the exception on.
                isi.WriteFields();
            }
            catch (Exception)
            {
                m = ActivatorTypeConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(11764));
                return m;
            }
            // Each lookup tests the packet against one kind, and the first non-null result sets
            // the matching type code through ReferenceTable. If none matches, the packet keeps
            // whatever type it already had.
            var x = DialogScopeActionInfo.ProcessFunction(isi);
            if (x != null)
                ReferenceTable.ProcessFunction(isi, deploymentDictionaryType);
            else
            {
                var i = ControlDictionaryActionInfo.ProcessFunction(isi);
                if (i != null)
                    ReferenceTable.ProcessFunction(isi, emulatorManagerType);
                else
                {
                    var p = DeviceActionInfo.ProcessFunction(isi);
                    if (p != null)
                        ReferenceTable.ProcessFunction(isi, lineInvokerType);
                    else
                    {
                        var h = ImageCollectionActionInfo.ProcessFunction(isi);
                        if (h != null)
                            ReferenceTable.ProcessFunction(isi, referenceType);
                        else
                        {
                            var o = PaneTableActionInfo.ProcessFunction(isi);
                            if (o != null)
                                ReferenceTable.ProcessFunction(isi, templateType);
                            else
                            {
                                var l = OutlineOptionsActionInfo.ProcessFunction(isi);
                                if (l != null)
                                    ReferenceTable.ProcessFunction(isi, builderListType);
                                else
                                {
                                    var b = ProjectTokenActionInfo.ProcessFunction(isi);
                                    if (b != null)
                                        ReferenceTable.ProcessFunction(isi, assistantContextType);
                                }
                            }
                        }
                    }
                }
            }
            // hasPadding and padding start at their defaults, and t counts whole length units of
            // the payload while f holds the leftover bytes. When f is above the threshold, padding
            // is set to fill out the last unit and t grows by one to cover it.
            var hasPadding = (byte)StreamCollection.ProcessFunction(11768) != 0;
            var padding = StreamCollection.ProcessFunction(11772);
            var payload = TemplateSerializer.ProcessFunction(isi);
            var length = (int)FileAttributeConditionAttribute.ProcessFunction(payload);
            var t = length / StreamCollection.ProcessFunction(11776);
            var f = length % StreamCollection.ProcessFunction(11780);
            if (f > StreamCollection.ProcessFunction(11784))
            {
                hasPadding = (byte)StreamCollection.ProcessFunction(11788) != 0;
                padding = StreamCollection.ProcessFunction(11792) - f;
                t += StreamCollection.ProcessFunction(11796);
            }
            // The padding flag is merged with the base header bits, and the masked low bits of the
            // packet's SolutionAttribute value fill the rest of the first byte.
            var paddingFlag = hasPadding ? StreamCollection.ProcessFunction(11808) : StreamCollection.ProcessFunction(11804);
            var flags = StreamCollection.ProcessFunction(11800) | paddingFlag;
            serialization.ProcessFunction((byte)(flags | (SolutionAttribute.ProcessFunction(isi) & StreamCollection.ProcessFunction(11812))));
            // A single byte of the encoded type value becomes the second header byte.
            serialization.ProcessFunction(PathEditor.ProcessFunction(TextFileDictionary.ProcessFunction(isi))[StreamCollection.ProcessFunction(11816)]);
            // The unit count t, including any padding unit, is written as a short; Fetch
            // multiplies this field back out to find the payload size.
            serialization.ProcessFunction(PathEditor.ProcessFunction((short)t));
            serialization.ProcessFunction(TemplateSerializer.ProcessFunction(isi));
            if (hasPadding)
            {
                // Filler bytes come first and the final byte records the padding count, which
                // Fetch reads from the end of the payload to know how much to strip.
                for (var loop = StreamCollection.ProcessFunction(11820); loop < padding - StreamCollection.ProcessFunction(11832); loop += StreamCollection.ProcessFunction(11828))
                    serialization.ProcessFunction((byte)StreamCollection.ProcessFunction(11824));
                serialization.ProcessFunction((byte)padding);
            }
            var b1 = serialization.QuoteSymbol();
            return b1;
        }

        /// <summary>
        /// Gets the byte representation of the data.
        /// </summary>
        /// <param name="isi"></param>
        /// <returns></returns>
        public static byte[] ToBytes(RtcpPacket[] isi)
        {
            // Each packet is serialized in array order and the results are joined, producing a
            // compound buffer that ParseCompound can split again.
            var serialization = new OptionsResolver();
            for (var index = StreamCollection.ProcessFunction(11836); index < (int)ComponentContextActionInfo.ProcessFunction(isi); index += StreamCollection.ProcessFunction(11840))
            {
                var w = isi[index];
                serialization.ProcessFunction(w.ToBytes());
            }
            var b = serialization.QuoteSymbol();
            return b;
        }

        /// <summary>
        /// Converts a byte[] to an array of packets.
        /// </summary>
        /// <param name="rb"></param>
        /// <returns></returns>
        public static RtcpPacket[] ParseCompound(byte[] rb)
        {
            var list = IconConverter.ProcessFunction();
            var returnList = list;
            while (true)
            {
                // Fetch returns null on a short or invalid header or an impossible length, which
                // ends parsing with the packets gathered so far.
                var k = RtcpPacket.Fetch(rb);
                var snt = k;
                if (snt == null)
                {
                    var a = TreeNodeLayout.ProcessFunction(returnList);
                    return a;
                }
                PageLoader.ProcessFunction(returnList, snt);
                var f = StreamCollection.ProcessFunction(11844);
                var j = TemplateSerializer.ProcessFunction(snt);
                // The next packet starts at this packet's header size plus the payload size from its
                // length field, and the remaining bytes are cut from that offset.
                var qkl = f + PathEditor.ProcessFunction(rb, StreamCollection.ProcessFunction(11908)) * StreamCollection.ProcessFunction(11916);
                // An offset equal to the buffer length means the last packet used every remaining
                // byte, so parsing stops here.
                if (qkl == (int)FileAttributeConditionAttribute.ProcessFunction(rb))
                {
                    var c = TreeNodeLayout.ProcessFunction(returnList);
                    return c;
                }
                // The buffer becomes the tail after this packet, so the next Fetch finds the
                // following header at offset zero.
                rb = PathEditor.CloneMenuItem(rb, qkl);
            }
        }

        /// <summary>
        /// Converts a byte[] to a packet.
        /// </summary>
        /// <param name="rb"></param>
        /// <returns></returns>
        private static RtcpPacket Fetch(byte[] rb)
        {
            // Buffers shorter than the minimum header, or whose masked first byte lacks the
            // expected version bits, are rejected with null.
            if ((int)FileAttributeConditionAttribute.ProcessFunction(rb) < StreamCollection.ProcessFunction(11848) || (rb[StreamCollection.ProcessFunction(11852)] & StreamCollection.ProcessFunction(11856)) != StreamCollection.ProcessFunction(11860))
                return null;
            // The padding flag and the subtype both come from the first byte; the subtype is the
            // count or the feedback message type.
            var hasPadding = (rb[StreamCollection.ProcessFunction(11864)] & StreamCollection.ProcessFunction(11868)) == StreamCollection.ProcessFunction(11872);
            var subtype = (byte)(rb[StreamCollection.ProcessFunction(11876)] & StreamCollection.ProcessFunction(11880));
            // The type byte is copied into a small array next to a fixed byte so it can be read as
            // a short and compared with the static codes.
            var typeBytes = ActivatorTypeConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(11884));
            typeBytes[StreamCollection.ProcessFunction(11888)] = (byte)StreamCollection.ProcessFunction(11892);
            typeBytes[StreamCollection.ProcessFunction(11896)] = rb[StreamCollection.ProcessFunction(11900)];
            var packetType = PathEditor.ProcessFunction(typeBytes, StreamCollection.ProcessFunction(11904));
            var length = PathEditor.ProcessFunction(rb, StreamCollection.ProcessFunction(11908));
            var payloadOffset = StreamCollection.ProcessFunction(11912);
            var payloadSize = length * StreamCollection.ProcessFunction(11916);
            // A negative length, or a payload longer than the bytes after the header, is rejected
            // rather than read past the end.
            if (length < 0 || payloadSize > (int)FileAttributeConditionAttribute.ProcessFunction(rb) - payloadOffset)
                return null;
            var payload = PathEditor.ProcessFunction(rb, payloadOffset, payloadSize);
            // The type checks are independent ifs starting from this initial value, so whichever
            // check matches last decides the class.
            RtcpPacket p = ActivatorEditorActionInfo.lastName;
            if (packetType == deploymentDictionaryType)
                p = new RtcpSenderReportPacket();
            if (packetType == emulatorManagerType)
                p = new RtcpReceiverReportPacket();
            if (packetType == lineInvokerType)
                p = new RtcpSourceDescriptionPacket();
            if (packetType == referenceType)
                p = new RtcpByePacket();
            if (packetType == templateType)
                p = new RtcpAppPacket();
            if (packetType == builderListType)
            {
                // For both feedback families the subtype chooses the concrete class, and an
                // unknown subtype yields that family's default from RemoveServer.
                var bm = RtcpTransportFeedbackPacket.RemoveServer(subtype);
                p = bm;
            }
            if (packetType == assistantContextType)
            {
                var sx = RtcpPayloadSpecificFeedbackPacket.RemoveServer(subtype);
                p = sx;
            }
            // FileLayout is the fallback, so a packet of an unrecognised type is still returned
            // and parsing can go on.
            if (p == null)
                p = new FileLayout();
            // The subtype and type are stored before ReadFields, because subclass readers such as
            // TreeNodeToken.ReadFields read the subtype back.
            StoreInvoker.ProcessFunction(p, subtype);
            ReferenceTable.ProcessFunction(p, packetType);
            if (hasPadding)
            {
                var payloadLength = (int)FileAttributeConditionAttribute.ProcessFunction(payload);
                // An empty payload is rejected before the last byte is indexed, and a padding
                // count larger than the payload is also rejected.
                if (payloadLength < StreamCollection.ProcessFunction(11920) || payloadLength == 0)
                    return null;
                var paddingCount = payload[payloadLength - StreamCollection.ProcessFunction(11920)];
                if (paddingCount > payloadLength)
                    return null;
                // The padding bytes are cut off the end, so ReadFields sees only the real fields.
                var ao = PathEditor.ProcessFunction(payload, StreamCollection.ProcessFunction(11924), (int)FileAttributeConditionAttribute.ProcessFunction(payload) - paddingCount);
                payload = ao;
            }
            ProjectEditor.ProcessFunction(p, payload);
            try
            {
                // If ReadFields throws, Fetch returns ActivatorEditorActionInfo.lastName instead
                // of a half-read packet.
                p.ReadFields();
            }
            catch (Exception)
            {
                return ActivatorEditorActionInfo.lastName;
            }
            return p;
        }

        /// <summary>
        /// The packet as one block: the 4-byte header (version 2, the count or subtype, the packet
        /// type and the length in 32-bit words minus one) followed by the payload, so that fields are
        /// read at their wire offsets. Assigning stores the payload only; the header is built from the
        /// packet's own fields.
        /// </summary>
        protected byte[] LegacyPacket
        {
            get
            {
                byte[] payload = Payload ?? new byte[0];
                // For example, a 12-byte payload gives a 16-byte packet whose length bytes are 0
                // and 3, that is four words minus one. Any leftover bytes beyond whole words are
                // dropped from the count by the integer division.
                byte[] packet = new byte[4 + payload.Length];
                int words = payload.Length / 4;
                // 0x80 sets the two top bits to version 2, and the 0x1F mask keeps the count or
                // subtype; the padding bit is never set here.
                packet[0] = (byte)(0x80 | (FirstByte & 0x1F));
                packet[1] = (byte)PayloadType;
                packet[2] = (byte)(words >> 8);
                packet[3] = (byte)words;
                Buffer.BlockCopy(payload, 0, packet, 4, payload.Length);
                return packet;
            }
            set
            {
                // The assigned array is stored as the payload as-is, so reading the property
                // afterwards puts a freshly built header in front of it.
                Payload = value;
            }
        }
    }
}
