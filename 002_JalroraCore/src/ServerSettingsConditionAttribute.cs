namespace Jalrora.Core
{
    internal sealed class ServerSettingsConditionAttribute
    {
    }
}
