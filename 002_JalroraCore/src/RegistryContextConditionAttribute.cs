namespace Jalrora.Core
{
    internal sealed class RegistryContextConditionAttribute
    {
    }
}
