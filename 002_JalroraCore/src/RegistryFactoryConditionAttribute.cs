namespace Jalrora.Core
{
    internal sealed class RegistryFactoryConditionAttribute
    {
    }
}
