namespace Jalrora.Core
{
    internal sealed class RegistryToken
    {
        /// <summary>
        /// Stores the low byte of e at index p of o.
        /// </summary>
        internal static void ProcessFunction(int e, byte[] o, int p)
        {
            o[p] = (byte)e;
        }

        internal static int bka(byte[] e, int o)
        {
            return e[o];
        }

        /// Reads the next e bytes of exported keying material.
        /// </summary>
        internal static byte[] ReadKeyingMaterial(int e, AspectList o)
        {
            byte[] bytes = new byte[e];
            o.ProcessFunction(bytes, 0, e);
            return bytes;
        }

        /// Big-endian unsigned 16-bit value at offset.
        /// </summary>
        internal static int ReadUInt16(byte[] e, int o)
        {
            return (e[o] << 8) | e[o + 1];
        }

        /// <summary>
        /// Big-endian unsigned 48-bit value at offset; next is the offset just past it.
        /// </summary>
        internal static long ReadUInt48(byte[] e, int o, out int next)
        {
            long value = 0;
            for (int i = 0; i < 6; i++)
            {
                value = (value << 8) | e[o + i];
            }
            next = o + 6;
            return value;
        }

        /// <summary>
        /// Copies count bytes starting at offset; next is the offset just past them.
        /// </summary>
        internal static byte[] ReadBytes(int count, byte[] e, int o, out int next)
        {
            byte[] result = new byte[count];
            System.Buffer.BlockCopy(e, o, result, 0, count);
            next = o + count;
            return result;
        }

        /// <summary>
        /// Copies count bytes starting at offset into a new array.
        /// </summary>
        internal static byte[] CopyBytes(int count, byte[] e, int o)
        {
            byte[] result = new byte[count];
            System.Buffer.BlockCopy(e, o, result, 0, count);
            return result;
        }
    }
}
