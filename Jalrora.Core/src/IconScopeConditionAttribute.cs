namespace Jalrora.Core
{
    internal sealed class IconScopeConditionAttribute
    {
        internal static OutlineEventArgs QuoteSymbol(DiskStream e)
        {
            return e.Encryptor;
        }
    }
}
