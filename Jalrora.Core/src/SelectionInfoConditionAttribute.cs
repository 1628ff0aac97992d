namespace Jalrora.Core
{
    internal sealed class SelectionInfoConditionAttribute
    {
        internal static NodeAttribute<AddinLoader, PathList, AddinScope, bool> ProcessFunction(RegistryContext e)
        {
            return e.OnSTUNRequest;
        }
    }
}
