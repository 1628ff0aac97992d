namespace Jalrora.Core
{
    internal sealed class RegistryContextConditionAttribute
    {
        internal static EmulatedNetworkAdapter ProcessFunction(TurnServer e)
        {
            return e.VirtualAdapter;
        }
    }
}
