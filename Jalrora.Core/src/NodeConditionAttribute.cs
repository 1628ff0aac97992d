namespace Jalrora.Core
{
    internal sealed class NodeConditionAttribute
    {
        internal static void ProcessFunction(RegistryContext e, long o)
        {
            e.SynchronizationSource = o;
        }
    }
}
