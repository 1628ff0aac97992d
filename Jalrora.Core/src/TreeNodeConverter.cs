namespace Jalrora.Core
{
    internal sealed class TreeNodeConverter
    {
        internal static string QuoteSymbol(RegistryDictionary e)
        {
            return e.IceUsernameFragment;
        }
    }
}
