namespace Jalrora.Core
{
    internal sealed class RegistryLayoutConditionAttribute
    {
    }
}
