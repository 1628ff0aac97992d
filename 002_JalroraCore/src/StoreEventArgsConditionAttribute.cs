namespace Jalrora.Core
{
    internal sealed class StoreEventArgsConditionAttribute
    {
        internal static DiskStream[] QuoteSymbol(RegistryContext e)
        {
            return e.Components;
        }
    }
}
