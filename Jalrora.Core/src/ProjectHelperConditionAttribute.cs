namespace Jalrora.Core
{
    internal sealed class ProjectHelperConditionAttribute
    {
        internal static long ProcessFunction(RegistryContext e)
        {
            return e.SynchronizationSource;
        }
        internal static long QuoteSymbol(RegistryContext e)
        {
            return e.SynchronizationSource;
        }
    }
}
