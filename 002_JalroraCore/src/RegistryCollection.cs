namespace Jalrora.Core
{
    internal sealed class RegistryCollection
    {
    }
}
