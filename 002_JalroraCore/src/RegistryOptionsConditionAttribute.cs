namespace Jalrora.Core
{
    internal sealed class RegistryOptionsConditionAttribute
    {
    }
}
