namespace Jalrora.Core
{
    internal sealed class RegistryToken
    {
        /// <summary>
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
