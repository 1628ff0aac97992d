namespace Jalrora.Core
{
    internal sealed class RegistryResolverConditionAttribute
    {
        internal static void QuoteSymbol(DeploymentDictionary e, long o)
        {
            e.PacketCount = o;
        }
    }
}
