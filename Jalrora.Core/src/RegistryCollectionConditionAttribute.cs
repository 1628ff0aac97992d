namespace Jalrora.Core
{
    internal sealed class RegistryCollectionConditionAttribute
    {
        internal static void ProcessFunction(DiskAttribute e, HostCandidate o)
        {
            e.HostCandidate = o;
        }
    }
}
