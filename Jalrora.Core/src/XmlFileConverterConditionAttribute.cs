namespace Jalrora.Core
{
    internal sealed class XmlFileConverterConditionAttribute
    {
        internal static BitmapSettings QuoteSymbol(RegistryContext e)
        {
            return e.EncryptionRole;
        }

        internal static BitmapSettings ProcessFunction(RegistryContext e)
        {
            return e.EncryptionRole;
        }
    }
}
