namespace Jalrora.Core
{
    internal sealed class RegistryLayoutActionInfo
    {
    }
}
