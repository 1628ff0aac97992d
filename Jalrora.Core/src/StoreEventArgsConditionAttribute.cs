namespace Jalrora.Core
{
    internal sealed class StoreEventArgsConditionAttribute
    {
        internal static DiskStream[] QuoteSymbol(RegistryContext e)
        {
            return e.Components;
        }

        internal static DiskStream[] ProcessFunction(RegistryContext e)
        {
            return e.Components;
        }
    }
}
