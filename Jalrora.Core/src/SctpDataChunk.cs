/*
 * Represents an SCTP DATA chunk and converts it to and from bytes. The constructor stores the
 * three flags, TSN, stream identifier, stream sequence number, payload protocol identifier and
 * payload through static setter helpers, then sets three more fields from StreamCollection values.
 * ToBytes hands off to the static ProcessFunction, which writes the type byte, a flags byte, the
 * header fields and the payload. It then writes a value derived from the writer's size at a fixed
 * position. Parse reads the same fields back and reports how many bytes it consumed, padding
 * included. On any exception Parse logs a warning and returns a fallback field instead of
 * throwing.
 */
using System;
namespace Jalrora.Core
{
    internal sealed class SctpDataChunk : SctpChunk
    {
        private TemplateProvider lastName;
        private bool acked;
        /// <summary>
        /// The boolean field names do not match their properties: nameHeader backs Raised,
        /// captionLength backs Unordered, queryInitialized backs Beginning and nodeCache backs
        /// Ending.
        /// </summary>
        private bool nameHeader;
        private bool captionLength;
        private bool queryInitialized;
        private bool nodeCache;
        private long tsn;
        private int streamIdentifier;
        private int streamSequenceNumber;
        private long payloadProtocolIdentifier;
        private byte[] userData;
        private long transmissionTime;

        public SctpDataChunk(bool lengthMismatch, bool reservedZero, bool encodingMismatch, long tsn, int si, int ssn, long ppi, byte[] payload)
        {
            chunkType = NodeProvider.RegistryFactoryCode;
            // Each argument is stored through a separate static helper rather than by direct field
            // assignment, so the field each one reaches is decided by that helper.
            Page.ProcessFunction(this, encodingMismatch);
            MemoryInvoker.ProcessFunction(this, lengthMismatch);
            DatabaseType.ProcessFunction(this, reservedZero);
            MenuInfo.ProcessFunction(this, tsn);
            IconList.ProcessFunction(this, si);
            DriveEditor.ProcessFunction(this, ssn);
            ProcessService.ProcessFunction(this, ppi);
            DialogConverter.ProcessFunction(this, payload);

            // These three settings do not come from the arguments; they are fixed from
            // StreamCollection values for every new chunk, parsed or built.
            BuilderHelper.QuoteSymbol(this, StreamCollection.ProcessFunction(13296) != 0);
            TreeNodeStream.QuoteSymbol(this, StreamCollection.ProcessFunction(13300));
            TreeNodeScope.ProcessFunction(this, StreamCollection.ProcessFunction(13304) != 0);
        }

        public TemplateProvider SendArgs { get { return lastName; } set { lastName = value; } }

        public bool Acked { get { return acked; } set { acked = value; } }

        public bool Raised { get { return nameHeader; } set { nameHeader = value; } }

        public bool Unordered { get { return captionLength; } set { captionLength = value; } }

        public bool Beginning { get { return queryInitialized; } set { queryInitialized = value; } }

        public bool Ending { get { return nodeCache; } set { nodeCache = value; } }

        public long TSN { get { return tsn; } set { tsn = value; } }

        public int StreamIdentifier { get { return streamIdentifier; } set { streamIdentifier = value; } }

        public int StreamSequenceNumber { get { return streamSequenceNumber; } set { streamSequenceNumber = value; } }

        public long PayloadProtocolIdentifier { get { return payloadProtocolIdentifier; } set { payloadProtocolIdentifier = value; } }

        public byte[] UserData { get { return userData; } set { userData = value; } }

        public long TransmissionTime { get { return transmissionTime; } set { transmissionTime = value; } }

        public override byte[] ToBytes()
        {
            byte[] ret = ProcessFunction(this);
            return ret;
        }

        public static byte[] ProcessFunction(SctpDataChunk chunk)
        {
            OptionsResolver writer = new OptionsResolver();
            writer.ProcessFunction((byte)((SctpChunk)chunk).TypeValue);
            // Each of three boolean tests on the chunk selects one of two StreamCollection values,
            // and the three choices are ORed into the single flags byte written below.
            int firstBit = WindowSerializer.ProcessFunction(chunk) ? StreamCollection.ProcessFunction(13192) : StreamCollection.ProcessFunction(13188);
            int secondBit = GroupCollection.ProcessFunction(chunk) ? StreamCollection.ProcessFunction(13200) : StreamCollection.ProcessFunction(13196);
            int thirdBit = ProjectStream.ProcessFunction(chunk) ? StreamCollection.ProcessFunction(13208) : StreamCollection.ProcessFunction(13204);
            writer.ProcessFunction((byte)(firstBit | secondBit | thirdBit));

            // Header fields are written in order (two widths via ProcessFunction, two via bjl),
            // followed by the raw payload, so Parse must read them at matching offsets.
            writer.ProcessFunction(PathEditor.ProcessFunction(PluginSerializer.ProcessFunction(chunk)));
            writer.ProcessFunction(PathEditor.bjl(NetworkService.ProcessFunction(chunk)));
            writer.ProcessFunction(PathEditor.bjl(ConnectionSet.ProcessFunction(chunk)));
            writer.ProcessFunction(PathEditor.ProcessFunction(FileCollection.ProcessFunction(chunk)));
            writer.ProcessFunction(ActivatorDesigner.ProcessFunction(chunk));

            // Only after the payload is written is the writer's size known, so the length-style
            // field is patched in afterwards at a fixed position, using a value computed from that
            // size.
            writer.ProcessFunction(StreamCollection.ProcessFunction(13212), PathEditor.bjl(writer.get_ProcessFunction() + StreamCollection.ProcessFunction(13216)));
            ReferenceResolver.ProcessFunction(writer);

            return writer.QuoteSymbol();
        }

        public static SctpDataChunk Parse(byte[] data, out int advanced)
        {
            bool firstFlag, nameLengthError, flags;
            int declaredUdLength;
            long tsn;
            int pos, nameLen;
            long ppi;
            byte[] name;

            try
            {
                // The three flag tests read the same flags byte with different masks.
                firstFlag = (data[StreamCollection.ProcessFunction(13220)] & StreamCollection.ProcessFunction(13224)) == StreamCollection.ProcessFunction(13228);
                nameLengthError = (data[StreamCollection.ProcessFunction(13232)] & StreamCollection.ProcessFunction(13236)) == StreamCollection.ProcessFunction(13240);
                // The parsed bits go into the constructor in the order flags, nameLengthError,
                // firstFlag, which maps them onto its lengthMismatch, reservedZero and
                // encodingMismatch parameters.
                flags = (data[StreamCollection.ProcessFunction(13244)] & StreamCollection.ProcessFunction(13248)) == StreamCollection.ProcessFunction(13252);
                declaredUdLength = PathEditor.bjo(data, StreamCollection.ProcessFunction(13256));
                tsn = PathEditor.bjp(data, StreamCollection.ProcessFunction(13260));
                pos = PathEditor.bjo(data, StreamCollection.ProcessFunction(13264));
                nameLen = PathEditor.bjo(data, StreamCollection.ProcessFunction(13268));
                ppi = PathEditor.bjp(data, StreamCollection.ProcessFunction(13272));
                // The payload buffer is the declared length minus a fixed header size, and the
                // copy below moves that same count. A declared length smaller than the header
                // makes the size negative, the allocation throws, and the catch returns the
                // fallback.
                byte[] payload = ActivatorTypeConditionAttribute.ProcessFunction(declaredUdLength - StreamCollection.ProcessFunction(13276));
                name = payload;
                PathEditor.bjm(data, StreamCollection.ProcessFunction(13280), name, StreamCollection.ProcessFunction(13284), declaredUdLength - StreamCollection.ProcessFunction(13288));
                // The reported advance is the declared length plus padding, so a caller moves to
                // the next chunk's start rather than just past the unpadded data.
                advanced = declaredUdLength + ReferenceResolver.GetPaddingLength(declaredUdLength);
                return new SctpDataChunk(flags, nameLengthError, firstFlag, tsn, pos, nameLen, ppi, name);
            }
            catch (System.Exception)
            {
                string message = ToolboxLoader.ProcessFunction(26950);
                LogManager.Warn(message);
                // The fallback advance and the static field returned next are what callers receive
                // for any truncated or malformed input.
                advanced = StreamCollection.ProcessFunction(13292);
                return DiskFactoryActionInfo.lastName;
            }
        }
    }
}
