namespace Jalrora.Core
{
    internal sealed class RegistryConditionAttribute
    {
    }
}
