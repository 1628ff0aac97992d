namespace Jalrora.Core
{
    internal sealed class ProjectConverter
    {
        internal static void QuoteSymbol(ViewCollection e, int o)
        {
            e.NextSSN = o;
        }
    }
}
