namespace Jalrora.Core
{
    internal sealed class ReferenceQueue
    {
        internal static void QuoteSymbol(ProcessLoader e, byte[] o)
        {
            e.Random = o;
        }
    }
}
