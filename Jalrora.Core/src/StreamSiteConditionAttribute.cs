namespace Jalrora.Core
{
    internal sealed class StreamSiteConditionAttribute
    {
        internal static GroupQueue QuoteSymbol(OptionsService e)
        {
            return e.Media;
        }
    }
}
