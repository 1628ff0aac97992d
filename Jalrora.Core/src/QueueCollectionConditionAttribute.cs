namespace Jalrora.Core
{
    internal sealed class QueueCollectionConditionAttribute
    {
        internal static bool ProcessFunction(System.Collections.Generic.Dictionary<string, RegistryFactory> e, string o)
        {
            return e.Remove(o);
        }
    }
}
