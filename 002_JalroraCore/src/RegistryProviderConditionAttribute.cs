namespace Jalrora.Core
{
    internal sealed class RegistryProviderConditionAttribute
    {
    }
}
