namespace Jalrora.Core
{
    internal sealed class RegistrySettingsConditionAttribute
    {
    }
}
