namespace Jalrora.Core
{
    internal sealed class RegistryStreamConditionAttribute
    {
    }
}
