namespace Jalrora.Core
{
    internal sealed class RegistrySet
    {
    }
}
