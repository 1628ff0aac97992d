namespace Jalrora.Core
{
    internal sealed class IconScopeConditionAttribute
    {
        internal static SrtpContext QuoteSymbol(IceComponent e)
        {
            return e.Encryptor;
        }
    }
}
