namespace Jalrora.Core
{
    internal sealed class ProjectConverter
    {
        internal static void ProcessFunction(ViewCollection e, int o)
        {
            e.NextSSN = o;
        }

        internal static void QuoteSymbol(ViewCollection e, int o)
        {
            e.NextSSN = o;
        }
    }
}
