namespace Jalrora.Core
{
    internal sealed class RegistryInfoConditionAttribute
    {
    }
}
