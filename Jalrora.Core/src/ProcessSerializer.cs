namespace Jalrora.Core
{
    internal sealed class ProcessSerializer
    {
        internal static void QuoteSymbol(PathList e, long o)
        {
            e.Priority = o;
        }
    }
}
