namespace Jalrora.Core
{
    internal sealed class QueueType
    {
        internal static byte[] QuoteSymbol(ConfigTree e)
        {
            return e.SerialNumber;
        }

        internal static byte[] ProcessFunction(ConfigTree e)
        {
            return e.SerialNumber;
        }
    }
}
