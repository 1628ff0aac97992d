namespace Jalrora.Core
{
    internal class RegistryStream
    {
    }
}
