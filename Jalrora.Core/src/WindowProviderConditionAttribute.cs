namespace Jalrora.Core
{
    internal sealed class WindowProviderConditionAttribute
    {
        /// <summary>
        /// The client the stack was joined on.
        /// </summary>
        internal static SignallingClient QuoteSymbol(NetworkStack e)
        {
            return e.Client;
        }
    }
}
