/*
 * Computes a 32-bit table-driven CRC over a byte range, and over a whole array through
 * QuoteSymbol. The public overload sets up the register and walks the range, and the private
 * overload folds in one byte at a time. Both read a 256-entry table that the static constructor
 * fills once, before any call can run.
 */
using System.Runtime.InteropServices;

namespace Jalrora.Core
{
    /// <summary>
    /// ComVisible(true) exposes this type and its public static members to COM callers as well as
    /// to .NET code.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(true)]
    public sealed class DeploymentOptions
    {
        /// <summary>
        /// The register starts from a StreamCollection value XORed with crcMask. It visits data
        /// from offset up to offset + count, and the step size also comes from StreamCollection.
        /// The final XOR with crcMask gives the result. Because the block is checked, an offset +
        /// count that overflows int throws OverflowException. When count is zero the loop body
        /// never runs, and the result is just the two mask XORs applied to the start value.
        /// </summary>
        public static long ProcessFunction(byte[] data, int offset, int count)
        {
            checked
            {
                long num = (long)(StreamCollection.ProcessFunction(7648)) ^ DeploymentOptions.crcMask;
                int num2 = offset;
                while (num2 < checked(offset + count))
                {
                    long num3 = DeploymentOptions.ProcessFunction(data[num2], num);
                    num = num3;
                    num2 += checked(StreamCollection.ProcessFunction(7652));
                }
                return num ^ DeploymentOptions.crcMask;
            }
        }

        /// <summary>
        /// The table index is the low byte of crc XOR value. For example, crc 0x12345678 with byte
        /// 0xAB gives 0x78 ^ 0xAB = 0xD3, so index 211. The register is then shifted right by a
        /// StreamCollection amount and XORed with that entry. The final AND keeps the result within
        /// 32 bits.
        /// </summary>
        private static long ProcessFunction(byte value, long crc)
        {
            checked
            {
                byte masked = (byte)(unchecked((long)value & DeploymentOptions.indexMask));
                int num = (int)(unchecked((crc ^ masked) & DeploymentOptions.indexMask));
                long entry = DeploymentOptions.crcTable[num];
                crc >>= (StreamCollection.ProcessFunction(7656));
                return (entry ^ crc) & DeploymentOptions.crcMask;
            }
        }

        /// <summary>
        /// Covers data from a StreamCollection start offset, for the count that
        /// FileAttributeConditionAttribute.ProcessFunction returns for the same array.
        /// </summary>
        public static long QuoteSymbol(byte[] data)
        {
            return DeploymentOptions.ProcessFunction(data, StreamCollection.ProcessFunction(7660), (int)FileAttributeConditionAttribute.ProcessFunction(data));
        }

        /// <summary>
        /// CRC-32C (Castagnoli, reflected polynomial 0x82F63B78) as SCTP uses it (RFC 4960
        /// appendix B): a 256-entry table, 32-bit register mask and 8-bit index mask.
        /// </summary>
        static DeploymentOptions()
        {
            crcMask = 0xFFFFFFFFL;
            indexMask = 0xFFL;
            crcTable = new long[256];
            for (int i = 0; i < 256; i++)
            {
                long entry = i;
                for (int bit = 0; bit < 8; bit++)
                {
                    entry = (entry & 1) != 0 ? (entry >> 1) ^ 0x82F63B78L : entry >> 1;
                }
                crcTable[i] = entry;
            }
        }

        /// <summary>
        /// Each entry starts below 256 and is only shifted right or XORed with a 32-bit constant,
        /// so every stored value fits in 32 bits.
        /// </summary>
        private static long[] crcTable;

        private static long crcMask;

        private static long indexMask;

    }
}
