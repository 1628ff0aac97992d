using System;

namespace Jalrora.Core
{
    /// <summary>
    /// Byte and text helpers for the SDES key parameters.
    /// </summary>
    internal static class Extensions
    {
        /// <summary>
        /// Copies count bytes starting at offset into a new array.
        /// </summary>
        internal static byte[] PathResolver(byte[] e, int o, int p)
        {
            byte[] result = new byte[p];
            Array.Copy(e, o, result, 0, p);
            return result;
        }

        /// <summary>
        /// Decodes base64 key text to bytes.
        /// </summary>
        internal static byte[] AvalidityCollection(this string e)
        {
            return Convert.FromBase64String(e);
        }

        /// <summary>
        /// Encodes bytes as base64 key text.
        /// </summary>
        internal static string XchannelGet(this byte[] e)
        {
            return Convert.ToBase64String(e);
        }
    }
}
