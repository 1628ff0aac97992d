namespace Jalrora.Core
{
    internal sealed class RegistryTypeConditionAttribute
    {
    }
}
