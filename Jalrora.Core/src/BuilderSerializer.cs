namespace Jalrora.Core
{
    internal sealed class BuilderSerializer
    {
        internal static long ProcessFunction(PageDictionary e)
        {
            return e.CumulativeTSNACK;
        }
    }
}
