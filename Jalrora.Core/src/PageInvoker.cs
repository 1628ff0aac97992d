using System.Text;
namespace Jalrora.Core
{
    internal sealed class PageInvoker
    {
        /// <summary>
        /// Short-term credential key (RFC 5389, section 15.4): the UTF-8 bytes of the password.
        /// </summary>
        internal static byte[] QuoteSymbol(string e)
        {
            return Encoding.UTF8.GetBytes(e);
        }

        /// Long-term credential key (RFC 5389 section 15.4): MD5 of "username:realm:password" in UTF-8.
        /// </summary>
        internal static byte[] ProcessFunction(string e, string o, string p)
        {
            using (System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create())
            {
                return md5.ComputeHash(System.Text.Encoding.UTF8.GetBytes(e + ":" + o + ":" + p));
            }
        }
    }
}
