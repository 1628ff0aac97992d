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
        internal static byte[] HideForm(int e, AspectList o)
        {
            byte[] bytes = new byte[e];
            o.ProcessFunction(bytes, 0, e);
            return bytes;
        }
    }
}
