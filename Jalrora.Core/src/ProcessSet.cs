namespace Jalrora.Core
{
    internal sealed class ProcessSet
    {
        internal static int ProcessFunction(DiskStream e)
        {
            return e.Id;
        }

        internal static int QuoteSymbol(DiskStream e)
        {
            return e.Id;
        }
    }
}
