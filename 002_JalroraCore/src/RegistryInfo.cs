namespace Jalrora.Core
{
    internal sealed class RegistryInfo
    {
    }
}
