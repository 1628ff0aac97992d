namespace Jalrora.Core
{
    internal sealed class FunctionListConditionAttribute
    {
        internal static void QuoteSymbol(Reference e, long[] o)
        {
            e.SynchronizationAndContributingSources = o;
        }
    }
}
