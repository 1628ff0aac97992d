namespace Jalrora.Core
{
    internal sealed class ClientContext
    {
        internal static bool QuoteSymbol(RegistryDictionary e)
        {
            return e.SuppressPublicCandidates;
        }
    }
}
