namespace Jalrora.Core
{
    internal sealed class RegistryToken
    {
    }
}
