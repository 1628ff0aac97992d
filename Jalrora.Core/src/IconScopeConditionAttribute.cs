namespace Jalrora.Core
{
    internal sealed class IconScopeConditionAttribute
    {
        internal static OutlineEventArgs QuoteSymbol(IceComponent e)
        {
            return e.Encryptor;
        }
    }
}
