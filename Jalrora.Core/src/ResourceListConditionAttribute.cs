namespace Jalrora.Core
{
    internal sealed class ResourceListConditionAttribute
    {
        internal static void ProcessFunction(RegistryContext e, DiskStream[] o)
        {
            e.Components = o;
        }
    }
}
