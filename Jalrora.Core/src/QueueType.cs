namespace Jalrora.Core
{
    internal sealed class QueueType
    {
        internal static byte[] QuoteSymbol(X509TbsCertificate e)
        {
            return e.SerialNumber;
        }

        internal static byte[] ProcessFunction(X509TbsCertificate e)
        {
            return e.SerialNumber;
        }
    }
}
