namespace Jalrora.Core
{
    internal sealed class XmlFileConverterConditionAttribute
    {
        internal static BitmapSettings QuoteSymbol(MediaStream e)
        {
            return e.EncryptionRole;
        }

        internal static BitmapSettings ProcessFunction(MediaStream e)
        {
            return e.EncryptionRole;
        }
    }
}
