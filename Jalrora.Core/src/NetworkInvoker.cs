namespace Jalrora.Core
{
    internal sealed class NetworkInvoker
    {
        internal static long ProcessFunction(SctpCommonHeader e)
        {
            return e.VerificationTag;
        }
    }
}
