namespace Jalrora.Core
{
    internal sealed class XmlFileDictionaryConditionAttribute
    {
        internal static string QuoteSymbol(TreeNodeSerializer e)
        {
            return e.LocalIPAddress;
        }
    }
}
