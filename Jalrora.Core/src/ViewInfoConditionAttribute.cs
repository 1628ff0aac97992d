namespace Jalrora.Core
{
    internal sealed class ViewInfoConditionAttribute
    {
        internal static long[] QuoteSymbol(ImageService e)
        {
            return e.Values;
        }
    }
}
