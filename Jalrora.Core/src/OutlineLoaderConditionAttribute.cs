namespace Jalrora.Core
{
    internal sealed class OutlineLoaderConditionAttribute
    {
        internal static string QuoteSymbol(GroupQueue e)
        {
            return e.MediaType;
        }

        internal static string ProcessFunction(GroupQueue e)
        {
            return e.MediaType;
        }
    }
}
