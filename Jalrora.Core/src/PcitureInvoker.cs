namespace Jalrora.Core
{
    internal sealed class PcitureInvoker
    {
        internal static ConferenceLink QuoteSymbol(FunctionHelper e)
        {
            return e.Client;
        }

        internal static ConferenceLink QuoteSymbol(DatabaseInvoker e)
        {
            return e.Client;
        }

        internal static ConferenceLink QuoteSymbol(DriveService e)
        {
            return e.Client;
        }

        internal static ConferenceLink QuoteSymbol(ServerService e)
        {
            return e.Client;
        }

        internal static ConferenceLink QuoteSymbol(MethodSite e)
        {
            return e.Client;
        }

        internal static ConferenceLink QuoteSymbol(GroupList e)
        {
            return e.Client;
        }

        internal static ConferenceLink QuoteSymbol(Resource e)
        {
            return e.Client;
        }

        internal static ConferenceLink QuoteSymbol(StreamDictionary e)
        {
            return e.Client;
        }
    }
}
