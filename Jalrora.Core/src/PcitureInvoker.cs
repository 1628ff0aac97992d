namespace Jalrora.Core
{
    internal sealed class PcitureInvoker
    {
        internal static ClientList QuoteSymbol(FunctionHelper e)
        {
            return e.Client;
        }

        internal static ClientList QuoteSymbol(DatabaseInvoker e)
        {
            return e.Client;
        }

        internal static ClientList QuoteSymbol(DriveService e)
        {
            return e.Client;
        }

        internal static ClientList QuoteSymbol(ServerService e)
        {
            return e.Client;
        }

        internal static ClientList QuoteSymbol(MethodSite e)
        {
            return e.Client;
        }

        internal static ClientList QuoteSymbol(GroupList e)
        {
            return e.Client;
        }

        internal static ClientList QuoteSymbol(Resource e)
        {
            return e.Client;
        }

        internal static ClientList QuoteSymbol(StreamDictionary e)
        {
            return e.Client;
        }
    }
}
