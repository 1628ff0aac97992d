namespace Jalrora.Core
{
    internal sealed class PcitureDesignerConditionAttribute
    {
        internal static TransportAddress ProcessFunction(BookmarkDesigner e)
        {
            return e.RemoteAddress;
        }
    }
}
