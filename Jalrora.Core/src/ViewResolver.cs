namespace Jalrora.Core
{
    internal sealed class ViewResolver
    {
        /// <summary>
        /// The use_srtp extension (RFC 5764) from the extension table, or null when absent.
        /// </summary>
        internal static Org.BouncyCastle.Crypto.Tls.UseSrtpData ProcessFunction(System.Collections.IDictionary e)
        {
            return Org.BouncyCastle.Crypto.Tls.TlsSRTPUtils.GetUseSrtpExtension(e);
        }
    }
}
