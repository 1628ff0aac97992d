namespace Jalrora.Core
{
    internal sealed class QueueDesigner
    {
        internal static int QuoteSymbol(TemplateProvider e)
        {
            return e.ChannelIndex;
        }
    }
}
