/*
 * Reads and writes tag-length-content byte structures for a tree of element types, and supplies
 * the integer, bit-regrouping and date-text helpers that the element codecs rely on. Encoding asks
 * an element for its tag through GetTag and its body through EncodeContent, then writes the tag
 * bytes, the length bytes, the body and, for an indefinite length, a closing block. Parsing runs
 * the other way: it measures and decodes the tag, measures and decodes the length, checks that the
 * body fits in the buffer, and hands the body bytes to a factory chosen by tag number, falling
 * back to Asn1TaggedElement. Multi-byte tag numbers and the integer helpers share QuoteDockingPane
 * and UpdateControl, which regroup bits using the mask tables that the static constructor fills
 * once.
 */
using System;
using System.Numerics;

namespace Jalrora.Core
{
    /// <summary>
    /// Subclasses must supply the tag description and the content bytes; the header framing, the
    /// length handling and the parse dispatch are all static members of this class.
    /// </summary>
    abstract class Asn1Element
    {
        /// <summary>
        /// Single byte written as the whole length field of an indefinite-length element, in place
        /// of a byte count.
        /// </summary>
        private static int lastName;
        /// <summary>
        /// Used by QuoteDockingPane on the current source byte; entry n keeps the top n+1 bits, so
        /// entry 2 (0xE0) keeps three.
        /// </summary>
        private static byte[] currentByteMasks;
        /// <summary>
        /// Used by QuoteDockingPane on the byte before the current one; entry 2 (0x0F) keeps the
        /// low four bits, and the last two entries keep nothing.
        /// </summary>
        private static byte[] nameHeader;
        /// <summary>
        /// Used by UpdateControl on the current input group; every entry is 0x7F or less, so the
        /// top bit of a group never reaches the output byte.
        /// </summary>
        private static byte[] captionLength;
        /// <summary>
        /// Used by UpdateControl on the previous input group; like captionLength, every entry stays
        /// within 0x7F.
        /// </summary>
        private static byte[] queryInitialized;
        /// <summary>
        /// The setter is internal, so only code in this assembly can assign it.
        /// </summary>
        public byte[] SourceData { get; internal set; }
        /// <summary>
        /// Implementations report all four header facts at once; Encode reads them before building
        /// the content.
        /// </summary>
        public abstract void GetTag(out int tagNumber, out int tagClass, out bool constructed, out bool indefiniteLength);
        /// <summary>
        /// Returns the body only; the tag and length header are added by the static Encode.
        /// </summary>
        public abstract byte[] EncodeContent();
        /// <summary>
        /// The indefinite-length marker byte and the bit masks that split bytes into 7-bit groups
        /// and join them back, indexed by the bit offset within the byte or group.
        /// </summary>
        static Asn1Element()
        {
            lastName = 0x80;
            currentByteMasks = new byte[] { 0x80, 0xC0, 0xE0, 0xF0, 0xF8, 0xFC, 0xFE, 0xFF };
            nameHeader = new byte[] { 0x3F, 0x1F, 0x0F, 0x07, 0x03, 0x01, 0x00, 0x00 };
            captionLength = new byte[] { 0x40, 0x60, 0x70, 0x78, 0x7C, 0x7E, 0x7F };
            queryInitialized = new byte[] { 0x7F, 0x3F, 0x1F, 0x0F, 0x07, 0x03, 0x01 };
        }
        protected Asn1Element()
        {
        }
        /// <summary>
        /// Instance shortcut with the same result as passing this element to the static Encode.
        /// </summary>
        public byte[] Encode()
        {
            return Encode(this);
        }
        public static byte[] Encode(Asn1Element element)
        {
            int tagNumber;
            int tagClass;
            bool constructed;
            bool indefiniteLength;
            // Both the tag and the content must exist before any byte is written, because the
            // length header is derived from the finished content.
            element.GetTag(out tagNumber, out tagClass, out constructed, out indefiniteLength);
            byte[] content = element.EncodeContent();
            OptionsResolver writer = new OptionsResolver();
            writer.ProcessFunction(HideForm(tagNumber, tagClass, constructed));
            // Gives the single marker byte when indefiniteLength is set, and otherwise the encoded
            // size of content.
            writer.ProcessFunction(HideForm(content, indefiniteLength));
            writer.ProcessFunction(content);
            // An indefinite-length header carries no byte count, so a closing block is appended;
            // the parser finds the body end by looking for a pair of zero bytes.
            if (indefiniteLength) {
                writer.ProcessFunction(ActivatorTypeConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(17028)));
            }
            return writer.QuoteSymbol();
        }
        /// <summary>
        /// Parses one element from a fixed start offset and discards the consumed length, so any
        /// bytes after the first element are not read.
        /// </summary>
        public static Asn1Element Parse(byte[] data)
        {
            int length;
            return Parse(data, StreamCollection.ProcessFunction(17036), out length);
        }
        public static Asn1Element Parse(byte[] data, int offset, out int length)
        {
            Asn1Element element = GenerateFile(data, offset, out length);
            // Only a successful parse has the span of data it consumed, tag and length included,
            // passed to DialogSerializerConditionAttribute.ProcessFunction with it; a null result
            // is returned as is.
            if (element != null)
            {
                DialogSerializerConditionAttribute.ProcessFunction(element, PathEditor.ProcessFunction(data, offset, length));
            }
            return element;
        }
        /// <summary>
        /// Decodes one header and body at offset. Each failure path returns null with length set to
        /// a fixed value, so callers must check for null before using length to step forward.
        /// </summary>
        private static Asn1Element GenerateFile(byte[] data, int offset, out int length)
        {
            int tagLength = GenerateFile(data, offset);
            int tagNumber;
            int tagClass;
            bool constructed;
            // The tag is measured first and then validated; a tag that runs past the buffer or has
            // a size outside the accepted range stops the parse here.
            if (!HideForm(data, offset, tagLength, out tagNumber, out tagClass, out constructed)) {
                length = StreamCollection.ProcessFunction(17052);
                return null;
            }
            offset = offset + tagLength;
            // A tag with nothing after it leaves no room for a length field.
            if (offset >= (int)FileAttributeConditionAttribute.ProcessFunction(data)) {
                length = StreamCollection.ProcessFunction(17064);
                return null;
            }
            // The size of the length field is judged from its first byte alone; a long-form count
            // that claims more bytes than remain is caught by the bounds test in the length
            // decoder.
            int lengthSize = RemoveServer(data, offset);
            int contentLength;
            bool indefiniteLength;
            if (!HideForm(data, offset, lengthSize, out contentLength, out indefiniteLength)) {
                length = StreamCollection.ProcessFunction(17064);
                return null;
            }
            offset = offset + lengthSize;
            // Comparing against the buffer length minus offset keeps a large contentLength from
            // overflowing an addition. With a 10-byte buffer and the header ending at offset 2, a
            // contentLength of 9 fails, since only 8 bytes remain.
            if (contentLength < 0 || contentLength > (int)FileAttributeConditionAttribute.ProcessFunction(data) - offset) {
                length = StreamCollection.ProcessFunction(17064);
                return null;
            }
            byte[] content = PathEditor.ProcessFunction(data, offset, contentLength);
            // The reported length covers the tag, the length field, the content and, for an
            // indefinite length, its end-of-contents bytes. Callers use it to advance to the next element.
            length = tagLength + lengthSize + contentLength + (indefiniteLength ? StreamCollection.ProcessFunction(17028) : 0);
            // Only class 0 tags are mapped to dedicated element types. Any tag number not listed,
            // and every other class, falls through to the generic Asn1TaggedElement element.
            if (tagClass == 0) {
                if (tagNumber == StreamCollection.ProcessFunction(17068)) {
                    return MenuLoader.GenerateFile(content);
                }
                if (tagNumber == StreamCollection.ProcessFunction(17072)) {
                    return BookmarkEventArgs.HideForm(content);
                }
                if (tagNumber == StreamCollection.ProcessFunction(17076)) {
                    return Asn1BooleanElement.HideForm(content);
                }
                if (tagNumber == StreamCollection.ProcessFunction(17080)) {
                    return FileEventArgs.HideForm(content);
                }
                if (tagNumber == StreamCollection.ProcessFunction(17084)) {
                    return FunctionStream.HideForm(content);
                }
                if (tagNumber == StreamCollection.ProcessFunction(17088)) {
                    return DiskEventArgs.HideForm(content);
                }
                if (tagNumber == StreamCollection.ProcessFunction(17092)) {
                    return OutlineCollection.HideForm(content);
                }
                if (tagNumber == StreamCollection.ProcessFunction(17096)) {
                    return Asn1IntegerElement.HideForm(content);
                }
                if (tagNumber == StreamCollection.ProcessFunction(17100)) {
                    return Asn1NullElement.HideForm(content);
                }
                if (tagNumber == StreamCollection.ProcessFunction(17104)) {
                    return MemoryInfo.HideForm(content);
                }
                if (tagNumber == StreamCollection.ProcessFunction(17108)) {
                    return Asn1ObjectIdentifierElement.HideForm(content);
                }
                if (tagNumber == StreamCollection.ProcessFunction(17112)) {
                    return SelectionLoader.GenerateFile(content);
                }
                if (tagNumber == StreamCollection.ProcessFunction(17116)) {
                    return Asn1PrintableStringElement.HideForm(content);
                }
                if (tagNumber == StreamCollection.ProcessFunction(17120)) {
                    return Asn1SequenceElement.HideForm(content);
                }
                if (tagNumber == StreamCollection.ProcessFunction(17124)) {
                    return Asn1SetElement.HideForm(content);
                }
                if (tagNumber == StreamCollection.ProcessFunction(17128)) {
                    return ActionAttribute.HideForm(content);
                }
                if (tagNumber == StreamCollection.ProcessFunction(17132)) {
                    return VectorStream.HideForm(content);
                }
                if (tagNumber == StreamCollection.ProcessFunction(17136)) {
                    return Asn1Utf8StringElement.HideForm(content);
                }
                if (tagNumber == StreamCollection.ProcessFunction(17140)) {
                    return Asn1VisibleStringElement.HideForm(content);
                }
            } else if (tagClass != StreamCollection.ProcessFunction(17144) && tagClass != StreamCollection.ProcessFunction(17148)) {
                StreamCollection.ProcessFunction(17152);
            }
            // Receives every tag field plus the raw content bytes, for unlisted class 0 numbers
            // and for all other classes.
            return Asn1TaggedElement.HideForm(tagNumber, tagClass, constructed, indefiniteLength, content);
        }
        /// <summary>
        /// Builds the identifier bytes: a low tag number fits in one byte by OR-ing class, number
        /// and constructed bits; a larger one puts a marker in the first byte and follows it with
        /// the number in continuation-marked groups.
        /// </summary>
        private static byte[] HideForm(int tagNumber, int tagClass, bool constructed)
        {
            OptionsResolver writer = new OptionsResolver();
            int constructedBits;
            if (!constructed) {
                constructedBits = StreamCollection.ProcessFunction(17156);
            } else {
                constructedBits = StreamCollection.ProcessFunction(17160);
            }
            // tagClass is OR-ed in without shifting, so callers must pass the class already in its
            // bit position, which matches how the tag decoder extracts it.
            if (tagNumber < StreamCollection.ProcessFunction(17164)) {
                writer.ProcessFunction((byte)(tagClass | tagNumber | constructedBits));
            } else {
                writer.ProcessFunction((byte)(tagClass | StreamCollection.ProcessFunction(17168) | constructedBits));
                byte[] number = ActivatorTypeConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(17172));
                number[StreamCollection.ProcessFunction(17176)] = (byte)tagNumber;
                // The number goes through the same byte-to-group conversion as the integer
                // helpers, which drops empty leading groups.
                writer.ProcessFunction(QuoteDockingPane(number));
            }
            return writer.QuoteSymbol();
        }
        /// <summary>
        /// Returns false, with every output set to a fixed default, when the claimed tag runs past
        /// the buffer or its size falls outside the accepted range.
        /// </summary>
        private static bool HideForm(byte[] data, int offset, int tagLength, out int tagNumber, out int tagClass, out bool constructed)
        {
            if ((int)FileAttributeConditionAttribute.ProcessFunction(data) < offset + tagLength || (tagLength < StreamCollection.ProcessFunction(17180) || tagLength > StreamCollection.ProcessFunction(17184))) {
                tagNumber = StreamCollection.ProcessFunction(17188);
                tagClass = StreamCollection.ProcessFunction(17192);
                constructed = StreamCollection.ProcessFunction(17196) != 0;
                return StreamCollection.ProcessFunction(17200) != 0;
            }
            // A single-byte tag carries its number in the low bits of that byte; a longer tag
            // skips the first byte and reads the rest as continuation-marked groups through
            // DecodeInt32.
            if (tagLength == StreamCollection.ProcessFunction(17204)) {
                tagNumber = data[offset] & StreamCollection.ProcessFunction(17208);
            } else {
                tagNumber = DecodeInt32(data, offset + StreamCollection.ProcessFunction(17212), tagLength - StreamCollection.ProcessFunction(17216));
            }
            // Class and constructed flag come from the first byte whatever the tag length; the
            // class keeps its bit position, as the encoder expects.
            tagClass = data[offset] & StreamCollection.ProcessFunction(17220);
            constructed = (data[offset] & StreamCollection.ProcessFunction(17224)) == StreamCollection.ProcessFunction(17228);
            return StreamCollection.ProcessFunction(17232) != 0;
        }
        /// <summary>
        /// Measures the tag without decoding it: when the first byte's masked bits match the
        /// extended-form value, the size is a fixed part plus the run of following bytes up to the
        /// first one whose tested bit is clear; otherwise it is a fixed size.
        /// </summary>
        private static int GenerateFile(byte[] data, int offset)
        {
            if ((data[offset] & StreamCollection.ProcessFunction(17236)) == StreamCollection.ProcessFunction(17240)) {
                return StreamCollection.ProcessFunction(17244) + QuoteDockingPane(data, offset + StreamCollection.ProcessFunction(17248));
            }
            return StreamCollection.ProcessFunction(17252);
        }
        /// <summary>
        /// Short lengths become one byte holding the count. Longer ones become a flag byte OR-ed
        /// with the number of length bytes, followed by those bytes after TrimLeadingZeros; if
        /// trimming leaves two bytes, the flag byte carries 2.
        /// </summary>
        private static byte[] HideForm(byte[] content, bool indefiniteLength)
        {
            if (indefiniteLength) {
                byte[] marker = ActivatorTypeConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(17256));
                marker[StreamCollection.ProcessFunction(17260)] = (byte)lastName;
                return marker;
            }
            OptionsResolver writer = new OptionsResolver();
            if ((int)FileAttributeConditionAttribute.ProcessFunction(content) < StreamCollection.ProcessFunction(17264)) {
                writer.ProcessFunction((byte)(int)FileAttributeConditionAttribute.ProcessFunction(content));
            } else {
                byte[] lengthBytes = TrimLeadingZeros(PathEditor.QuoteSymbol((long)(int)FileAttributeConditionAttribute.ProcessFunction(content)));
                writer.ProcessFunction((byte)(StreamCollection.ProcessFunction(17268) | (byte)(int)FileAttributeConditionAttribute.ProcessFunction(lengthBytes)));
                writer.ProcessFunction(lengthBytes);
            }
            return writer.QuoteSymbol();
        }
        /// <summary>
        /// Decodes a length field that was already measured, returning false with fixed defaults
        /// when it runs past the buffer or is too short.
        /// </summary>
        private static bool HideForm(byte[] data, int offset, int lengthSize, out int contentLength, out bool indefiniteLength)
        {
            if ((int)FileAttributeConditionAttribute.ProcessFunction(data) < offset + lengthSize || lengthSize < StreamCollection.ProcessFunction(17272)) {
                contentLength = StreamCollection.ProcessFunction(17276);
                indefiniteLength = StreamCollection.ProcessFunction(17280) != 0;
                return StreamCollection.ProcessFunction(17284) != 0;
            }
            if (lengthSize == StreamCollection.ProcessFunction(17288)) {
                // The marker value means the header gives no length, so the body length is found
                // by scanning from just after the length byte for the first two consecutive zero
                // bytes; contentLength becomes the distance to that pair, or keeps its preset
                // value if no pair is found.
                if (data[offset] == StreamCollection.ProcessFunction(17292)) {
                    contentLength = StreamCollection.ProcessFunction(17296);
                    int position = offset + lengthSize;
                    // The upper bound keeps the look-ahead read of the following byte inside the
                    // buffer.
                    while (position < (int)FileAttributeConditionAttribute.ProcessFunction(data) - StreamCollection.ProcessFunction(17308)) {
                        if (data[position] == 0 && data[position + StreamCollection.ProcessFunction(17300)] == 0) {
                            contentLength = position - (offset + lengthSize);
                            break;
                        }
                        position = position + StreamCollection.ProcessFunction(17304);
                    }
                    indefiniteLength = StreamCollection.ProcessFunction(17312) != 0;
                } else {
                    // Short form: the byte itself is the body length.
                    contentLength = data[offset];
                    indefiniteLength = StreamCollection.ProcessFunction(17316) != 0;
                }
                return StreamCollection.ProcessFunction(17320) != 0;
            }
            // Long form: the low bits of the first byte count the length bytes that follow, and
            // that count must agree with the size measured earlier, or the header is rejected.
            int byteCount = data[offset] & StreamCollection.ProcessFunction(17324);
            if (lengthSize != byteCount + StreamCollection.ProcessFunction(17328)) {
                contentLength = StreamCollection.ProcessFunction(17332);
                indefiniteLength = StreamCollection.ProcessFunction(17336) != 0;
                return StreamCollection.ProcessFunction(17340) != 0;
            }
            byte[] lengthBytes = PathEditor.ProcessFunction(data, offset + StreamCollection.ProcessFunction(17344), byteCount);
            // The length bytes are left-padded to a fixed width before PathEditor.bjq converts
            // them; the result is then cast to int.
            contentLength = (int)PathEditor.bjq(HideForm(lengthBytes, StreamCollection.ProcessFunction(17348)), StreamCollection.ProcessFunction(17352));
            indefiniteLength = StreamCollection.ProcessFunction(17356) != 0;
            return StreamCollection.ProcessFunction(17360) != 0;
        }
        /// <summary>
        /// Measures the length field from its first byte: the marker value gives a fixed size, a
        /// first byte that matches the long-form pattern gives its low-bit count plus a fixed
        /// amount, and any other byte gives a fixed size.
        /// </summary>
        private static int RemoveServer(byte[] data, int offset)
        {
            if (data[offset] == StreamCollection.ProcessFunction(17364)) {
                return StreamCollection.ProcessFunction(17368);
            }
            if ((data[offset] & StreamCollection.ProcessFunction(17372)) == StreamCollection.ProcessFunction(17376)) {
                return (data[offset] & StreamCollection.ProcessFunction(17380)) + StreamCollection.ProcessFunction(17384);
            }
            return StreamCollection.ProcessFunction(17388);
        }
        /// <summary>
        /// Pads with a fixed default pad value.
        /// </summary>
        public static byte[] HideForm(byte[] data, int length)
        {
            return HideForm(data, length, StreamCollection.ProcessFunction(17392));
        }
        /// <summary>
        /// Left-pads data to length by prepending a block filled with padValue. For example, {0x12}
        /// with length 4 and padValue 0 gives {0, 0, 0, 0x12}.
        /// </summary>
        public static byte[] HideForm(byte[] data, int length, int padValue)
        {
            OptionsResolver writer = new OptionsResolver();
            byte[] padding = ActivatorTypeConditionAttribute.ProcessFunction(length - (int)FileAttributeConditionAttribute.ProcessFunction(data));
            for (int i = StreamCollection.ProcessFunction(17396); i < (int)FileAttributeConditionAttribute.ProcessFunction(padding); i = i + StreamCollection.ProcessFunction(17400)) {
                padding[i] = (byte)padValue;
            }
            writer.ProcessFunction(padding);
            writer.ProcessFunction(data);
            return writer.QuoteSymbol();
        }
        public static byte[] TrimLeadingZeros(byte[] data)
        {
            return TrimLeadingZeros(data, StreamCollection.ProcessFunction(17404));
        }
        /// <summary>
        /// Keeps at least minLength trailing bytes, even when they would otherwise be trimmed.
        /// </summary>
        public static byte[] TrimLeadingZeros(byte[] data, int minLength)
        {
            return RemoveServer(data, minLength, (int)FileAttributeConditionAttribute.ProcessFunction(data));
        }
        /// <summary>
        /// Works over only the last count bytes. Bytes are skipped until one passes the start test,
        /// after which every byte is kept; a byte within the final minLength positions is kept
        /// regardless. With 4 bytes, count 4, minLength 2 and no byte passing the test, the first
        /// two are skipped and the last two are returned.
        /// </summary>
        public static byte[] RemoveServer(byte[] data, int minLength, int count)
        {
            OptionsResolver writer = new OptionsResolver();
            bool started = (byte)StreamCollection.ProcessFunction(17408) != 0;
            for (int i = (int)FileAttributeConditionAttribute.ProcessFunction(data) - count; i < (int)FileAttributeConditionAttribute.ProcessFunction(data); i = i + StreamCollection.ProcessFunction(17424)) {
                // The masked value is what the start test checks and what is written out.
                int value = data[i] & StreamCollection.ProcessFunction(17412);
                if (!started && value > StreamCollection.ProcessFunction(17416)) {
                    started = (byte)StreamCollection.ProcessFunction(17420) != 0;
                }
                if (!started && (int)FileAttributeConditionAttribute.ProcessFunction(data) - i > minLength) {
                    continue;
                }
                writer.ProcessFunction((byte)value);
            }
            return writer.QuoteSymbol();
        }
        /// <summary>
        /// Regroups the bits of data into smaller groups. The output size comes from scaling the
        /// input length in floating point, each group is filled while walking bit positions
        /// downward, and empty leading groups are removed at the end.
        /// </summary>
        public static byte[] QuoteDockingPane(byte[] data)
        {
            // Widening the length to double through HideForm stops the scale division from
            // truncating before AspectResolver.UpdateControl rounds the result.
            double groupCount = AspectResolver.UpdateControl(HideForm((int)FileAttributeConditionAttribute.ProcessFunction(data)) * StreamCollection.bgm(17428) / StreamCollection.bgm(17436));
            byte[] result = ActivatorTypeConditionAttribute.ProcessFunction((int)groupCount);
            // Each step yields one output group: index picks the output slot, sourceIndex the
            // input byte and shift the position of the group boundary inside that byte.
            for (int bit = (int)FileAttributeConditionAttribute.ProcessFunction(data) * StreamCollection.ProcessFunction(17444) - StreamCollection.ProcessFunction(17448); bit >= StreamCollection.ProcessFunction(17528); bit = bit - StreamCollection.ProcessFunction(17524)) {
                int index = bit / StreamCollection.ProcessFunction(17452);
                int sourceIndex = (int)AspectResolver.DeleteAssistant(HideForm(bit) / StreamCollection.bgm(17456));
                int shift = bit % StreamCollection.ProcessFunction(17464);
                byte value = data[sourceIndex];
                // At two boundary positions the group lies within a single byte and only needs
                // masking.
                if (shift == StreamCollection.ProcessFunction(17468)) {
                    value = (byte)(value & StreamCollection.ProcessFunction(17472));
                } else if (shift == StreamCollection.ProcessFunction(17476)) {
                    value = (byte)(value & StreamCollection.ProcessFunction(17480));
                } else {
                    // Otherwise the group straddles two bytes: the high bits of the current byte
                    // (currentByteMasks) shift down and the low bits of the byte before it
                    // (nameHeader) shift up. With shift 2, the current byte keeps its top three
                    // bits (0xE0) and the previous byte its low four (0x0F).
                    int current = data[sourceIndex] & StreamCollection.ProcessFunction(17484);
                    current = current & currentByteMasks[shift];
                    int previous;
                    // The first input byte has no predecessor, so a fixed value supplies the
                    // previous bits.
                    if (sourceIndex != 0) {
                        previous = data[sourceIndex - StreamCollection.ProcessFunction(17488)] & StreamCollection.ProcessFunction(17492);
                    } else {
                        previous = StreamCollection.ProcessFunction(17496);
                    }
                    previous = previous & nameHeader[shift];
                    value = (byte)(current >> (StreamCollection.ProcessFunction(17500) - shift & StreamCollection.ProcessFunction(17504)) | previous << (shift + StreamCollection.ProcessFunction(17508) & StreamCollection.ProcessFunction(17512)));
                }
                // Slots whose index is below the result length minus a fixed count get the
                // continuation flag, so a reader knows more groups follow; the trailing slot is
                // left without it.
                if (index < (int)FileAttributeConditionAttribute.ProcessFunction(result) - StreamCollection.ProcessFunction(17516)) {
                    value = (byte)(value | StreamCollection.ProcessFunction(17520));
                }
                result[index] = value;
            }
            // Leading groups that carry no payload are dropped, down to one group, so the shortest
            // encoding is produced. Each drop keeps the continuation bit on the groups that remain.
            while ((int)FileAttributeConditionAttribute.ProcessFunction(result) > StreamCollection.ProcessFunction(17532) && (result[StreamCollection.ProcessFunction(17536)] & StreamCollection.ProcessFunction(17540)) == StreamCollection.ProcessFunction(17544)) {
                result = PathEditor.CloneMenuItem(result, StreamCollection.ProcessFunction(17532));
            }
            return result;
        }
        /// <summary>
        /// Converts all of data from groups back to bytes, starting at a fixed offset.
        /// </summary>
        public static byte[] ExitIcon(byte[] data)
        {
            return UpdateControl(data, StreamCollection.ProcessFunction(17548), (int)FileAttributeConditionAttribute.ProcessFunction(data));
        }
        /// <summary>
        /// Reverses QuoteDockingPane for count groups from offset: each output byte joins the
        /// current group's bits, masked by captionLength and shifted down, with the previous
        /// group's bits, masked by queryInitialized and shifted up. With shift 0, one bit (0x40)
        /// comes from the current group and seven (0x7F) from the previous one.
        /// </summary>
        public static byte[] UpdateControl(byte[] data, int offset, int count)
        {
            double byteCount = AspectResolver.UpdateControl(HideForm(count) * StreamCollection.bgm(17552) / StreamCollection.bgm(17560));
            byte[] result = ActivatorTypeConditionAttribute.ProcessFunction((int)byteCount);
            for (int bit = count * StreamCollection.ProcessFunction(17568) - StreamCollection.ProcessFunction(17572); bit >= StreamCollection.ProcessFunction(17620); bit = bit - StreamCollection.ProcessFunction(17616)) {
                int sourceIndex = (int)AspectResolver.DeleteAssistant(HideForm(bit) / StreamCollection.bgm(17576));
                int index = bit / StreamCollection.ProcessFunction(17584);
                int shift = bit % StreamCollection.ProcessFunction(17588);
                byte current = data[offset + sourceIndex];
                current = (byte)(current & captionLength[shift]);
                int previousValue;
                // The first group has no predecessor, so a fixed value supplies the previous bits.
                if (sourceIndex != 0) {
                    previousValue = data[offset + sourceIndex - StreamCollection.ProcessFunction(17592)];
                } else {
                    previousValue = StreamCollection.ProcessFunction(17596);
                }
                byte previous = (byte)previousValue;
                previous = (byte)(previous & queryInitialized[shift]);
                result[index] = (byte)(current >> (StreamCollection.ProcessFunction(17600) - shift & StreamCollection.ProcessFunction(17604)) | previous << (shift + StreamCollection.ProcessFunction(17608) & StreamCollection.ProcessFunction(17612)));
            }
            return result;
        }
        /// <summary>
        /// Widens to double so that the scale factors used by the regrouping methods divide without
        /// integer truncation.
        /// </summary>
        private static double HideForm(int value)
        {
            return value;
        }
        /// <summary>
        /// Counts a continuation-marked run from offset, returning at the first byte whose tested
        /// bit is clear with the count adjusted by a fixed amount; if the buffer ends first, a
        /// fixed fallback is returned.
        /// </summary>
        public static int QuoteDockingPane(byte[] data, int offset)
        {
            for (int position = offset; position < (int)FileAttributeConditionAttribute.ProcessFunction(data); position = position + StreamCollection.ProcessFunction(17632)) {
                if ((data[position] & StreamCollection.ProcessFunction(17624)) == 0) {
                    return position - offset + StreamCollection.ProcessFunction(17628);
                }
            }
            return StreamCollection.ProcessFunction(17636);
        }
        public static byte[] HideForm(long value)
        {
            // The value's bytes are trimmed of leading bytes and then split into
            // continuation-marked groups; EncodeInt32 and the short overload follow the same path.
            return QuoteDockingPane(TrimLeadingZeros(PathEditor.QuoteSymbol(value)));
        }
        public static long DecodeInt64(byte[] data)
        {
            return DecodeInt64(data, StreamCollection.ProcessFunction(17640), (int)FileAttributeConditionAttribute.ProcessFunction(data));
        }
        /// <summary>
        /// Groups become bytes, those bytes are left-padded to a fixed width, and PathEditor.bjq
        /// converts them. DecodeInt32 and DecodeInt16 differ only in the pad width and the
        /// converter.
        /// </summary>
        public static long DecodeInt64(byte[] data, int offset, int count)
        {
            return PathEditor.bjq(HideForm(UpdateControl(data, offset, count), StreamCollection.ProcessFunction(17644)), StreamCollection.ProcessFunction(17648));
        }
        public static byte[] EncodeInt32(int value)
        {
            return QuoteDockingPane(TrimLeadingZeros(PathEditor.QuoteSymbol(value)));
        }
        public static int DecodeInt32(byte[] data)
        {
            return DecodeInt32(data, StreamCollection.ProcessFunction(17652), (int)FileAttributeConditionAttribute.ProcessFunction(data));
        }
        /// <summary>
        /// The tag decoder uses this for multi-byte tag numbers.
        /// </summary>
        public static int DecodeInt32(byte[] data, int offset, int count)
        {
            return PathEditor.QuoteSymbol(HideForm(UpdateControl(data, offset, count), StreamCollection.ProcessFunction(17656)), StreamCollection.ProcessFunction(17660));
        }
        public static byte[] HideForm(short value)
        {
            return QuoteDockingPane(TrimLeadingZeros(PathEditor.ProcessFunction(value)));
        }
        public static short DecodeInt16(byte[] data)
        {
            return DecodeInt16(data, StreamCollection.ProcessFunction(17664), (int)FileAttributeConditionAttribute.ProcessFunction(data));
        }
        public static short DecodeInt16(byte[] data, int offset, int count)
        {
            return PathEditor.ProcessFunction(HideForm(UpdateControl(data, offset, count), StreamCollection.ProcessFunction(17668)), StreamCollection.ProcessFunction(17672));
        }
        /// <summary>
        /// Builds fixed-width text from the six date and time fields of time. Each field becomes a
        /// string, is prefixed with a padding string while shorter than its width and cut by
        /// EmulatorConverter while longer, then all six go by index into an object array that is
        /// formatted with a format string.
        /// </summary>
        public static string HideForm(System.DateTime time, int yearWidth, int monthWidth, int dayWidth, int hourWidth, int minuteWidth, int secondWidth)
        {
            int yearValue = TextFileEditor.ProcessFunction(ref time);
            string year = StreamConverter.ProcessFunction(ref yearValue);
            int monthValue = ActionContext.ProcessFunction(ref time);
            string month = StreamConverter.ProcessFunction(ref monthValue);
            int dayValue = FileDictionary.ProcessFunction(ref time);
            string day = StreamConverter.ProcessFunction(ref dayValue);
            int hourValue = ActivatorLayout.ProcessFunction(ref time);
            string hour = StreamConverter.ProcessFunction(ref hourValue);
            int minuteValue = PathScope.ProcessFunction(ref time);
            string minute = StreamConverter.ProcessFunction(ref minuteValue);
            int secondValue = TextFileContext.ProcessFunction(ref time);
            string second = StreamConverter.ProcessFunction(ref secondValue);
            // The pad and cut loops run separately for each field, so each width is enforced on
            // its own; a field already at its width is left untouched.
            while (PaneAttribute.ProcessFunction(year) < yearWidth) {
                year = Registry.ProcessFunction(ToolboxLoader.ProcessFunction(1306), year);
            }
            while (PaneAttribute.ProcessFunction(year) > yearWidth) {
                year = EmulatorConverter.ProcessFunction(year, StreamCollection.ProcessFunction(17676));
            }
            while (PaneAttribute.ProcessFunction(month) < monthWidth) {
                month = Registry.ProcessFunction(ToolboxLoader.ProcessFunction(1306), month);
            }
            while (PaneAttribute.ProcessFunction(month) > monthWidth) {
                month = EmulatorConverter.ProcessFunction(month, StreamCollection.ProcessFunction(17680));
            }
            while (PaneAttribute.ProcessFunction(day) < dayWidth) {
                day = Registry.ProcessFunction(ToolboxLoader.ProcessFunction(1306), day);
            }
            while (PaneAttribute.ProcessFunction(day) > dayWidth) {
                day = EmulatorConverter.ProcessFunction(day, StreamCollection.ProcessFunction(17684));
            }
            while (PaneAttribute.ProcessFunction(hour) < hourWidth) {
                hour = Registry.ProcessFunction(ToolboxLoader.ProcessFunction(1306), hour);
            }
            while (PaneAttribute.ProcessFunction(hour) > hourWidth) {
                hour = EmulatorConverter.ProcessFunction(hour, StreamCollection.ProcessFunction(17688));
            }
            while (PaneAttribute.ProcessFunction(minute) < minuteWidth) {
                minute = Registry.ProcessFunction(ToolboxLoader.ProcessFunction(1306), minute);
            }
            while (PaneAttribute.ProcessFunction(minute) > minuteWidth) {
                minute = EmulatorConverter.ProcessFunction(minute, StreamCollection.ProcessFunction(17692));
            }
            while (PaneAttribute.ProcessFunction(second) < secondWidth) {
                second = Registry.ProcessFunction(ToolboxLoader.ProcessFunction(1306), second);
            }
            while (PaneAttribute.ProcessFunction(second) > secondWidth) {
                second = EmulatorConverter.ProcessFunction(second, StreamCollection.ProcessFunction(17696));
            }
            string format = ToolboxLoader.ProcessFunction(35082);
            object[] parts = TextFileCollectionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(17700));
            parts[StreamCollection.ProcessFunction(17704)] = year;
            parts[StreamCollection.ProcessFunction(17708)] = month;
            parts[StreamCollection.ProcessFunction(17712)] = day;
            parts[StreamCollection.ProcessFunction(17716)] = hour;
            parts[StreamCollection.ProcessFunction(17720)] = minute;
            parts[StreamCollection.ProcessFunction(17724)] = second;
            return EmulatorTree.ProcessFunction(format, parts);
        }
        /// <summary>
        /// Parses date-time text. Text that fails the OutlineHelper check, or whose inner digit run
        /// has a bad length, is logged and a MemoryTable default is returned instead of throwing.
        /// </summary>
        public static System.DateTime GenerateFile(string text)
        {
            if (!OutlineHelper.ProcessFunction(text, ToolboxLoader.ProcessFunction(35119))) {
                string message = ToolboxLoader.ProcessFunction(35122);
                string[] messageArgs = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(17728));
                messageArgs[StreamCollection.ProcessFunction(17732)] = text;
                LogManager.Error(message, messageArgs);
                return MemoryTable.ProcessFunction();
            }
            // The inner run drops fixed numbers of characters from the start and end of the text
            // before its length is checked.
            string digits = ControlInfo.ProcessFunction(text, StreamCollection.ProcessFunction(17736), PaneAttribute.ProcessFunction(text) - StreamCollection.ProcessFunction(17740));
            // Rejects runs whose length leaves a remainder above the allowed value, or that are
            // shorter than a reference string.
            if (PaneAttribute.ProcessFunction(digits) % StreamCollection.ProcessFunction(17744) > StreamCollection.ProcessFunction(17748)
                || PaneAttribute.ProcessFunction(digits) < PaneAttribute.ProcessFunction(ToolboxLoader.ProcessFunction(35193))) {
                string message = ToolboxLoader.ProcessFunction(35122);
                string[] messageArgs = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(17752));
                messageArgs[StreamCollection.ProcessFunction(17756)] = text;
                LogManager.Error(message, messageArgs);
                return MemoryTable.ProcessFunction();
            }
            // These length checks run in sequence and each appends the same suffix, so a run
            // lengthened by one step can match the next check too and grow again.
            if (PaneAttribute.ProcessFunction(digits) == PaneAttribute.ProcessFunction(ToolboxLoader.ProcessFunction(35193))) {
                digits = Registry.ProcessFunction(digits, ToolboxLoader.ProcessFunction(35206));
            }
            if (PaneAttribute.ProcessFunction(digits) == PaneAttribute.ProcessFunction(ToolboxLoader.ProcessFunction(35211))) {
                digits = Registry.ProcessFunction(digits, ToolboxLoader.ProcessFunction(35206));
            }
            if (PaneAttribute.ProcessFunction(digits) == PaneAttribute.ProcessFunction(ToolboxLoader.ProcessFunction(35228))) {
                digits = Registry.ProcessFunction(digits, ToolboxLoader.ProcessFunction(35206));
            }
            if (PaneAttribute.ProcessFunction(digits) == PaneAttribute.ProcessFunction(ToolboxLoader.ProcessFunction(35249))) {
                // A run at this length still has a short year; its leading characters are parsed
                // and compared with a threshold to choose which of two prefixes goes in front,
                // giving a full-width year.
                int shortYear = BuilderLoader.blu(ControlInfo.ProcessFunction(digits, StreamCollection.ProcessFunction(17760), StreamCollection.ProcessFunction(17764)));
                if (shortYear >= StreamCollection.ProcessFunction(17768)) {
                    digits = Registry.ProcessFunction(ToolboxLoader.ProcessFunction(35274), digits);
                } else {
                    digits = Registry.ProcessFunction(ToolboxLoader.ProcessFunction(35279), digits);
                }
            }
            // Fields are read at fixed widths from successive positions, so the run must hold
            // year, month, day, hour, minute and second in that order.
            int position = StreamCollection.ProcessFunction(17772);
            int year = BuilderLoader.blu(ControlInfo.ProcessFunction(digits, position, StreamCollection.ProcessFunction(17776)));
            position = position + StreamCollection.ProcessFunction(17780);
            int month = BuilderLoader.blu(ControlInfo.ProcessFunction(digits, position, StreamCollection.ProcessFunction(17784)));
            position = position + StreamCollection.ProcessFunction(17788);
            int day = BuilderLoader.blu(ControlInfo.ProcessFunction(digits, position, StreamCollection.ProcessFunction(17792)));
            position = position + StreamCollection.ProcessFunction(17796);
            int hour = BuilderLoader.blu(ControlInfo.ProcessFunction(digits, position, StreamCollection.ProcessFunction(17800)));
            position = position + StreamCollection.ProcessFunction(17804);
            int minute = BuilderLoader.blu(ControlInfo.ProcessFunction(digits, position, StreamCollection.ProcessFunction(17808)));
            position = position + StreamCollection.ProcessFunction(17812);
            int second = BuilderLoader.blu(ControlInfo.ProcessFunction(digits, position, StreamCollection.ProcessFunction(17816)));
            // The DateTime constructor throws ArgumentOutOfRangeException for out-of-range values
            // such as month 13, so a bad field value reaches the caller as an exception rather
            // than being logged.
            return new System.DateTime(year, month, day, hour, minute, second);
        }
    }
}
