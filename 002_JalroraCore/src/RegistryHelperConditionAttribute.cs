namespace Jalrora.Core
{
    internal sealed class RegistryHelperConditionAttribute
    {
    }
}
