namespace Jalrora.Core
{
    internal sealed class StoreAttributeConditionAttribute
    {
        /// <summary>
        /// Releases the protocol object if it holds disposable resources; the stock DTLS protocol
        /// classes hold none, so for them nothing happens.
        /// </summary>
        internal static void ProcessFunction(object e)
        {
            (e as System.IDisposable)?.Dispose();
        }
    }
}
