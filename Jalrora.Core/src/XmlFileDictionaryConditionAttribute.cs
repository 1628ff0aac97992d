namespace Jalrora.Core
{
    internal sealed class XmlFileDictionaryConditionAttribute
    {
        internal static string ProcessFunction(TreeNodeSerializer e)
        {
            return e.LocalIPAddress;
        }

        internal static string QuoteSymbol(TreeNodeSerializer e)
        {
            return e.LocalIPAddress;
        }
    }
}
