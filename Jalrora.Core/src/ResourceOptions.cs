namespace Jalrora.Core
{
    internal sealed class ResourceOptions
    {
        internal static string QuoteSymbol(LinkSettingsBase e)
        {
            return e.IcePassword;
        }
    }
}
