namespace Jalrora.Core
{
    internal sealed class ProcessDictionaryConditionAttribute
    {
        internal static string QuoteSymbol(PartitionService e)
        {
            return e.AttributeName;
        }
    }
}
