namespace Jalrora.Core
{
    internal sealed class IconSerializerConditionAttribute
    {
        internal static NodeAttribute<ViewInfo[], PathList, AddinScope, RegistryContext> ProcessFunction(RegistryContext e)
        {
            return e.OnRTCPPackets;
        }
    }
}
