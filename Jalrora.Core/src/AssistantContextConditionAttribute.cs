namespace Jalrora.Core
{
    internal sealed class AssistantContextConditionAttribute
    {
        internal static string QuoteSymbol(GroupOptions e)
        {
            return e.Value;
        }
    }
}
