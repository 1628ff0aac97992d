namespace Jalrora.Core
{
    internal sealed class NetworkContextConditionAttribute
    {
        internal static void ProcessFunction(DiskStream e, ResourceScope o)
        {
            e.Protocol = o;
        }
    }
}
