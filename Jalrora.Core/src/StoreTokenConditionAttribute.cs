namespace Jalrora.Core
{
    internal sealed class StoreTokenConditionAttribute
    {
        internal static NodeEditor[] ProcessFunction(RegistrySerializer e) { return e.Requests; }
    }
}
