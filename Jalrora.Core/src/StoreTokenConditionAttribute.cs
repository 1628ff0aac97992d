namespace Jalrora.Core
{
    internal sealed class StoreTokenConditionAttribute
    {
        internal static QueuedRequest[] ProcessFunction(RegistrySerializer e) { return e.Requests; }
    }
}
