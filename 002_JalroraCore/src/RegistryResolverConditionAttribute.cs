namespace Jalrora.Core
{
    internal sealed class RegistryResolverConditionAttribute
    {
    }
}
