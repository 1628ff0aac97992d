namespace Jalrora.Core
{
    internal sealed class RegistryLayoutConditionAttribute
    {
        internal static long QuoteSymbol(DeploymentDictionary e)
        {
            return e.PacketCount;
        }
    }
}
