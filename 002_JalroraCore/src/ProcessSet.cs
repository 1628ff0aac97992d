namespace Jalrora.Core
{
    internal sealed class ProcessSet
    {
        internal static int QuoteSymbol(DiskStream e)
        {
            return e.Id;
        }
    }
}
