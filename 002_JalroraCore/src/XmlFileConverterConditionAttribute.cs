namespace Jalrora.Core
{
    internal sealed class XmlFileConverterConditionAttribute
    {
        internal static BitmapSettings QuoteSymbol(RegistryContext e)
        {
            return e.EncryptionRole;
        }
    }
}
