namespace Jalrora.Core
{
    internal sealed class StoreEventArgsConditionAttribute
    {
        internal static DiskStream[] ProcessFunction(RegistryContext e)
        {
            return e.Components;
        }
    }
}
