namespace Jalrora.Core
{
    internal sealed class ClientContext
    {
        internal static bool QuoteSymbol(LinkSettingsBase e)
        {
            return e.SuppressPublicCandidates;
        }
    }
}
