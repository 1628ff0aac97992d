/*
 * Exposes HttpTransferFactory.CreateHttpTransfer as a ConfigToken of HttpTransfer.
 */
namespace Jalrora.Core
{
    internal sealed class ProcessInvoker
    {
        internal static ConfigToken<HttpTransfer> ProcessFunction()
        {
            return HttpTransferFactory.CreateHttpTransfer;
        }
    }
}
