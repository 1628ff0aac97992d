namespace Jalrora.Core
{
    internal sealed class RegistryLayoutActionInfo
    {
        internal static readonly EmulatedNetworkAdapter lastName;
    }
}
