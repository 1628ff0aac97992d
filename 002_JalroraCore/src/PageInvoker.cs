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
    }
}
