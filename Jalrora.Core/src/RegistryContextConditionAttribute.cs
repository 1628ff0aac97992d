namespace Jalrora.Core
{
    internal sealed class RegistryContextConditionAttribute
    {
        internal static DatabaseStack ProcessFunction(AssemblySet e)
        {
            return e.VirtualAdapter;
        }
    }
}
