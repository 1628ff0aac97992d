using System;
using System.Security.Cryptography;
using System.Runtime.CompilerServices;

namespace Jalrora.Core
{
    /// <seealso cref="T:Jalrora.Core.ActionStream" />
    internal sealed class SctpSackChunk : ActionStream
    {

        /// <summary>
        /// The cumulative TSN acknowledgement
        /// </summary>
        private long cumulativeTsnAck;
        /// <summary>
        /// The advertised receiver window
        /// </summary>
        private long advertisedReceiverWindow;
        /// <summary>
        /// The gap ack blocks
        /// </summary>
        private SctpGapAckBlock[] gapAckBlocks;
        /// <summary>
        /// The duplicate TSNs
        /// </summary>
        private long[] duplicateTsns;
        /// <summary>
        /// Initializes a new instance of the <see cref="SctpSackChunk"/> class.
        /// </summary>
        /// <param name="cumulativeTsnAck">The cumulative TSN acknowledgement.</param>
        /// <param name="advertisedReceiverWindow">The advertised receiver window.</param>
        /// <param name="gapAckBlocks">The gap ack blocks.</param>
        /// <param name="duplicateTsns">The duplicate TSNs.</param>
        public SctpSackChunk(long cumulativeTsnAck, long advertisedReceiverWindow, SctpGapAckBlock[] gapAckBlocks, long[] duplicateTsns)
        {
            chunkType = NodeProvider.GenerateFile;
            ClientLoaderConditionAttribute.ProcessFunction(this, cumulativeTsnAck);
            FileSettingsConditionAttribute.ProcessFunction(this, advertisedReceiverWindow);
            ClientAttributeConditionAttribute.ProcessFunction(this, gapAckBlocks);
            SymbolTreeConditionAttribute.ProcessFunction(this, duplicateTsns);
            // Each flag is true only when its looked-up value is nonzero.
            WindowDesigner.ProcessFunction(this, StreamCollection.ProcessFunction(14500) != 0);
            TreeNodeScope.ProcessFunction(this, StreamCollection.ProcessFunction(14504) != 0);
        }
        /// <summary>
        /// Gets or sets the cumulative TSN ack.
        /// </summary>
        /// <value>The cumulative TSN ack.</value>
        public long CumulativeTSNACK
        {
            get
            {
                return cumulativeTsnAck;
            }
            set
            {
                cumulativeTsnAck = value;
            }
        }

        /// <summary>
        /// Gets or sets the A rwnd.
        /// </summary>
        /// <value>The A rwnd.</value>
        public long A_RWND
        {
            get
            {
                return advertisedReceiverWindow;
            }
            set
            {
                advertisedReceiverWindow = value;
            }
        }

        /// <summary>
        /// Gets the count gap ack blocks.
        /// </summary>
        /// <value>The count gap ack blocks.</value>
        public int CountGapAckBlocks
        {
            get
            {
                // When no array is set, a looked-up value is returned instead of reading a length.
                // Otherwise the element count is narrowed from nuint to int.
                SctpGapAckBlock[] blocks = BitmapType.QuoteSymbol(this);
                if (blocks == null)
                {
                    return StreamCollection.ProcessFunction(14412);
                }
                nuint count;
                SctpGapAckBlock[] current = BitmapType.QuoteSymbol(this);
                count = SymbolDictionaryActionInfo.ProcessFunction(current);
                return (int)count;
            }
        }

        /// <summary>
        /// Gets the count duplicate TSNs.
        /// </summary>
        /// <value>The count duplicate TSNs.</value>
        public int CountDuplicateTSNs
        {
            get
            {
                // Same null handling as CountGapAckBlocks, but for the duplicate TSN array.
                long[] tsns = FormStackConditionAttribute.ProcessFunction(this);
                if (tsns == null)
                {
                    return StreamCollection.ProcessFunction(14416);
                }
                nuint count;
                long[] current = FormStackConditionAttribute.ProcessFunction(this);
                count = ConfigResolverActionInfo.ProcessFunction(current);
                return (int)count;
            }
        }

        /// <summary>
        /// Gets or sets the gap ack blocks.
        /// </summary>
        /// <value>The gap ack blocks.</value>
        public SctpGapAckBlock[] GapAckBlocks
        {
            get
            {
                return gapAckBlocks;
            }
            set
            {
                gapAckBlocks = value;
            }
        }

        /// <summary>
        /// Gets or sets the duplicate TSNs.
        /// </summary>
        /// <value>The duplicate TSNs.</value>
        public long[] DuplicateTSNs
        {
            get
            {
                return duplicateTsns;
            }
            set
            {
                duplicateTsns = value;
            }
        }

        /// <summary>
        /// To the chunk bytes.
        /// </summary>
        /// <returns></returns>
        public override byte[] ToBytes()
        {
            byte[] bytes = ProcessFunction(this);
            return bytes;
        }

        /// <summary>
        /// To the chunk bytes.
        /// </summary>
        /// <param name="chunk">The chunk.</param>
        /// <returns></returns>
        public static byte[] ProcessFunction(SctpSackChunk chunk)
        {
            // Field order here must match Parse: type, a second byte, the two header values, both
            // counts, then gap blocks, then duplicate TSNs.
            OptionsResolver writer = new OptionsResolver();
            writer.ProcessFunction((byte)((SctpChunk)chunk).TypeValue);
            writer.ProcessFunction((byte)StreamCollection.ProcessFunction(14420));
            writer.ProcessFunction(PathEditor.ProcessFunction(BuilderSerializer.ProcessFunction(chunk)));
            writer.ProcessFunction(PathEditor.ProcessFunction(ConnectionEventArgsConditionAttribute.ProcessFunction(chunk)));
            // The counts are written before the items, and the loops below use the same
            // properties, so each count always equals the number of entries written after it.
            writer.ProcessFunction(PathEditor.bjl(chunk.CountGapAckBlocks));
            writer.ProcessFunction(PathEditor.bjl(chunk.CountDuplicateTSNs));
            int blockIndex = StreamCollection.ProcessFunction(14424);
            // The blocks array is indexed without a null check. This relies on CountGapAckBlocks
            // returning its fallback value when the array is null.
            for (; blockIndex < chunk.CountGapAckBlocks; blockIndex = blockIndex + StreamCollection.ProcessFunction(14428))
            {
                writer.ProcessFunction(BitmapType.ProcessFunction(chunk)[blockIndex].ProcessFunction());
            }
            int tsnIndex = StreamCollection.ProcessFunction(14432);
            for (; tsnIndex < chunk.CountDuplicateTSNs; tsnIndex = tsnIndex + StreamCollection.ProcessFunction(14436))
            {
                writer.ProcessFunction(PathEditor.ProcessFunction(FormStackConditionAttribute.QuoteSymbol(chunk)[tsnIndex]));
            }
            // The length is patched in last because it is only known once every gap block and
            // duplicate TSN is in the writer. It is the writer's current size plus a looked-up
            // adjustment, written back at a fixed offset.
            int lengthOffset = StreamCollection.ProcessFunction(14440);
            int length = writer.get_ProcessFunction();
            writer.ProcessFunction(lengthOffset, PathEditor.bjl(length + StreamCollection.ProcessFunction(14444)));
            byte[] result = writer.QuoteSymbol();
            return result;
        }

        /// <summary>
        /// From the bytes.
        /// </summary>
        /// <param name="bytes">The bytes.</param>
        /// <param name="bytesUsed">The number of bytes used.</param>
        /// <returns></returns>
        public static SctpSackChunk Parse(byte[] bytes, out int bytesUsed)
        {
            try
            {
                long cumulativeTsnAck = PathEditor.bjp(bytes, StreamCollection.ProcessFunction(14448));
                long receiverWindow = PathEditor.bjp(bytes, StreamCollection.ProcessFunction(14452));
                int gapBlockCount = PathEditor.bjo(bytes, StreamCollection.ProcessFunction(14456));
                int duplicateCount = PathEditor.bjo(bytes, StreamCollection.ProcessFunction(14460));
                // The chunk starts with no gap blocks. They are attached only when the count read
                // from the header passes the check below.
                SctpSackChunk chunk = new SctpSackChunk(cumulativeTsnAck, receiverWindow, null, QueueSiteActionInfo.lastName);
                int offset = StreamCollection.ProcessFunction(14464);
                // A zero or negative count skips the block loop entirely.
                if (gapBlockCount > StreamCollection.ProcessFunction(14468))
                {
                    SctpGapAckBlock[] blocks = ProjectActionInfo.ProcessFunction(gapBlockCount);
                    int blockIndex = StreamCollection.ProcessFunction(14472);
                    for (; blockIndex < gapBlockCount; blockIndex = blockIndex + StreamCollection.ProcessFunction(14476))
                    {
                        // Each block reports how many bytes it consumed, and the offset moves by
                        // that amount. If a block fails to parse, it yields its fallback value and
                        // fallback byte count, and the loop still continues.
                        blocks[blockIndex] = SctpGapAckBlock.ProcessFunction(bytes, offset, out bytesUsed);
                        offset = offset + bytesUsed;
                    }
                    ClientAttributeConditionAttribute.QuoteSymbol(chunk, blocks);
                }
                if (duplicateCount > StreamCollection.ProcessFunction(14480))
                {
                    long[] tsns = ActivatorQueueActionInfo.ProcessFunction(duplicateCount);
                    int tsnIndex = StreamCollection.ProcessFunction(14484);
                    for (; tsnIndex < duplicateCount; tsnIndex = tsnIndex + StreamCollection.ProcessFunction(14492))
                    {
                        // Duplicate TSNs are read at a fixed step from wherever the gap blocks
                        // ended, so they depend on the block loop having advanced the offset
                        // correctly.
                        tsns[tsnIndex] = PathEditor.bjp(bytes, offset);
                        offset = offset + StreamCollection.ProcessFunction(14488);
                    }
                    SymbolTreeConditionAttribute.QuoteSymbol(chunk, tsns);
                }
                // This tells the caller how far to move in the buffer: the end of the last
                // duplicate TSN read.
                bytesUsed = offset;
                return chunk;
            }
            catch (System.Exception)
            {
                // Any read past the end of the buffer lands here, for example when a count is
                // larger than the data present. The caller gets a fallback chunk and a fallback
                // byte count, not a partial chunk.
                bytesUsed = StreamCollection.ProcessFunction(14496);
                return PartitionFactoryActionInfo.lastName;
            }
        }
    }

    /// <summary>
    /// A single gap ack block holding a start and an end value. Its serialized form is two values,
    /// written in that order.
    /// </summary>
    internal sealed class SctpGapAckBlock
    {
        /// <summary>
        /// The gap ack block start
        /// </summary>
        private int gapAckBlockStart;
        /// <summary>
        /// The gap ack block end
        /// </summary>
        private int gapAckBlockEnd;
        /// <summary>
        /// Initializes a new instance of the <see cref="SctpGapAckBlock"/> class.
        /// </summary>
        /// <param name="start">The block start.</param>
        /// <param name="end">The block end.</param>
        public SctpGapAckBlock(int start, int end)
        {
            LineTableConditionAttribute.ProcessFunction(this, start);
            AssistantOptions.QuoteSymbol(this, end);
        }

        /// <summary>
        /// Gets or sets the gap ack block start.
        /// </summary>
        /// <value>The gap ack block start.</value>
        public int GapAckBlockStart
        {
            get
            {
                return gapAckBlockStart;
            }
            set
            {
                gapAckBlockStart = value;
            }
        }

        /// <summary>
        /// Gets or sets the gap ack block end.
        /// </summary>
        /// <value>The gap ack block end.</value>
        public int GapAckBlockEnd
        {
            get
            {
                return gapAckBlockEnd;
            }
            set
            {
                gapAckBlockEnd = value;
            }
        }

        /// <summary>
        /// To the chunk bytes.
        /// </summary>
        /// <returns></returns>
        public byte[] ProcessFunction()
        {
            byte[] bytes = ProcessFunction(this);
            return bytes;
        }

        /// <summary>
        /// To the chunk bytes.
        /// </summary>
        /// <param name="block">The block.</param>
        /// <returns></returns>
        public static byte[] ProcessFunction(SctpGapAckBlock block)
        {
            OptionsResolver writer = new OptionsResolver();
            // Start comes before end, and the parser below reads them back at two separate
            // offsets.
            writer.ProcessFunction(PathEditor.bjl(DockingPaneSet.ProcessFunction(block)));
            writer.ProcessFunction(PathEditor.bjl(MenuItemStack.ProcessFunction(block)));
            byte[] result = writer.QuoteSymbol();
            return result;
        }

        /// <summary>
        /// From the bytes and out bytes used.
        /// </summary>
        /// <param name="bytes">The bytes.</param>
        /// <param name="offset">The offset.</param>
        /// <param name="bytesUsed">The number of bytes used.</param>
        /// <returns></returns>
        public static SctpGapAckBlock ProcessFunction(byte[] bytes, int offset, out int bytesUsed)
        {
            try
            {
                nuint length = FileAttributeConditionAttribute.ProcessFunction(bytes);
                // The rest of the buffer from offset onward is copied into a new array. If offset
                // is past the buffer's length, the size is negative, allocation throws, and the
                // catch below handles it.
                byte[] blockBytes = ActivatorTypeConditionAttribute.ProcessFunction((int)length - offset);
                nuint blockLength = FileAttributeConditionAttribute.ProcessFunction(blockBytes);
                PathEditor.bjm(bytes, offset, blockBytes, StreamCollection.ProcessFunction(14508), (int)blockLength);
                int start = PathEditor.bjo(blockBytes, StreamCollection.ProcessFunction(14512));
                int end = PathEditor.bjo(blockBytes, StreamCollection.ProcessFunction(14516));
                // The consumed size is a fixed count, not the number of bytes copied, so the
                // caller moves forward by exactly one block.
                bytesUsed = StreamCollection.ProcessFunction(14520);
                return new SctpGapAckBlock(start, end);
            }
            catch (System.Exception)
            {
                // On failure both the block and the byte count are fallback values. The caller
                // adds this count to its offset unchanged.
                bytesUsed = StreamCollection.ProcessFunction(14524);
                return QueueLayoutActionInfo.lastName;
            }
        }
    }

    /// <seealso cref="T:Jalrora.Core.SctpChunk" />
    internal sealed class ReferenceSite : SctpChunk
    {
        /// <summary>
        /// The chunk bytes
        /// </summary>
        private byte[] chunkBytes;
        /// <summary>
        /// Initializes a new instance of the <see cref="ReferenceSite"/> class.
        /// </summary>
        /// <param name="bytes">The chunk bytes.</param>
        public ReferenceSite(byte[] bytes)
        {
            PcitureContextConditionAttribute.ProcessFunction(this, bytes);
            // The chunk type is taken from one byte of the raw bytes, so the array must be at
            // least that long.
            chunkType = bytes[StreamCollection.ProcessFunction(14544)];
            TreeNodeScope.ProcessFunction(this, StreamCollection.ProcessFunction(14548) != 0);
        }

        /// <summary>
        /// Gets or sets the chunk bytes.
        /// </summary>
        /// <value>The chunk bytes.</value>
        public byte[] ChunkBytes
        {
            get
            {
                return chunkBytes;
            }
            set
            {
                chunkBytes = value;
            }
        }

        /// <summary>
        /// To the chunk bytes.
        /// </summary>
        /// <returns></returns>
        public override byte[] ToBytes()
        {
            byte[] bytes = ProcessFunction(this);
            return bytes;
        }

        /// <summary>
        /// To the chunk bytes.
        /// </summary>
        /// <param name="chunk">The chunk.</param>
        /// <returns></returns>
        public static byte[] ProcessFunction(ReferenceSite chunk)
        {
            byte[] bytes = CommandLoaderConditionAttribute.ProcessFunction(chunk);
            return bytes;
        }

        /// <summary>
        /// From the bytes and out bytes used.
        /// </summary>
        /// <param name="bytes">The bytes.</param>
        /// <param name="bytesUsed">The number of bytes used.</param>
        /// <returns></returns>
        public static ReferenceSite QuoteSymbol(byte[] bytes, out int bytesUsed)
        {
            try
            {
                int length = PathEditor.bjo(bytes, StreamCollection.ProcessFunction(14528));
                // Chunks occupy a padded length in the stream. The buffer is sized to include the
                // padding, but only the declared length is copied into it.
                int padding = ReferenceResolver.GetPaddingLength(length);
                // Including the padding in the reported size lets the caller land on the next
                // chunk's start.
                bytesUsed = length + padding;
                byte[] chunkBytes = ActivatorTypeConditionAttribute.ProcessFunction(bytesUsed);
                PathEditor.bjm(bytes, StreamCollection.ProcessFunction(14532), chunkBytes, StreamCollection.ProcessFunction(14536), length);
                return new ReferenceSite(chunkBytes);
            }
            catch (System.Exception)
            {
                // Unlike the SACK parser, a failure here is also logged as a warning before the
                // fallback chunk is returned.
                string message = ToolboxLoader.ProcessFunction(29618);
                LogManager.Warn(message);
                bytesUsed = StreamCollection.ProcessFunction(14540);
                return ActivityTreeActionInfo.lastName;
            }
        }
    }
}
