namespace Jalrora.Core
{
    internal sealed class NodeCollectionConditionAttribute
    {
        internal static void ProcessFunction(RegistryContext e, bool o)
        {
            e.Disabled = o;
        }
    }
}
