namespace Jalrora.Core
{
    internal sealed class GroupDictionaryConditionAttribute
    {
        internal static string QuoteSymbol(PartitionService e)
        {
            return e.AttributeValue;
        }
    }
}
