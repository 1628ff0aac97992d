namespace Jalrora.Core
{
    internal sealed class PcitureDesignerConditionAttribute
    {
        internal static AddinScope ProcessFunction(BookmarkDesigner e)
        {
            return e.RemoteAddress;
        }
    }
}
