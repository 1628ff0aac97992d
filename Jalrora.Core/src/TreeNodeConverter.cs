namespace Jalrora.Core
{
    internal sealed class TreeNodeConverter
    {
        internal static string QuoteSymbol(LinkSettingsBase e)
        {
            return e.IceUsernameFragment;
        }
    }
}
