namespace Jalrora.Core
{
    internal sealed class NetworkSettingsConditionAttribute
    {
    }
}
