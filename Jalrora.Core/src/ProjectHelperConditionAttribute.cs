namespace Jalrora.Core
{
    internal sealed class ProjectHelperConditionAttribute
    {
        internal static long ProcessFunction(MediaStream e)
        {
            return e.SynchronizationSource;
        }
        internal static long QuoteSymbol(MediaStream e)
        {
            return e.SynchronizationSource;
        }
    }
}
