namespace Jalrora.Core
{
    internal sealed class NetworkContextConditionAttribute
    {
        internal static void ProcessFunction(IceComponent e, ResourceScope o)
        {
            e.Protocol = o;
        }
    }
}
