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
    }
}
