namespace Jalrora.Core
{
    internal sealed class RegistryTreeConditionAttribute
    {
    }
}
