namespace Jalrora.Core
{
    internal sealed class OutlineProviderConditionAttribute
    {
        internal static QueueLayout<RegistryContext> ProcessFunction(RegistryContext e)
        {
            return e.OnRelayFailure;
        }
    }
}
