namespace Jalrora.Core
{
    internal sealed class BuilderConverter
    {
        internal static void QuoteSymbol(DialogTree e, string o)
        {
            e.Reason = o;
        }
    }
}
