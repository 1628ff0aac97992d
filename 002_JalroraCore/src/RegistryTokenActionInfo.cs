namespace Jalrora.Core
{
    internal sealed class RegistryTokenActionInfo
    {
    }
}
