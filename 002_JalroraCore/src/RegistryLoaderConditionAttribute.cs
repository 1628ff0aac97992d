namespace Jalrora.Core
{
    internal sealed class RegistryLoaderConditionAttribute
    {
    }
}
