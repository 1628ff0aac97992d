namespace Jalrora.Core
{
    internal sealed class RegistrySetConditionAttribute
    {
    }
}
