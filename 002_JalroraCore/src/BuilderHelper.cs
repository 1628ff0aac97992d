namespace Jalrora.Core
{
    internal sealed class BuilderHelper
    {
        internal static void QuoteSymbol(RegistryFactory e, bool o)
        {
            e.Acked = o;
        }
    }
}
