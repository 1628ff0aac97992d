namespace Jalrora.Core
{
    internal sealed class RegistryCollectionConditionAttribute
    {
        internal static void ProcessFunction(DiskAttribute e, PathSettings o)
        {
            e.HostCandidate = o;
        }
    }
}
