namespace Jalrora.Core
{
    internal sealed class ResourceOptions
    {
        internal static string QuoteSymbol(RegistryDictionary e)
        {
            return e.IcePassword;
        }
    }
}
