namespace Jalrora.Core
{
    internal sealed class PluginSettingsConditionAttribute
    {
    }
}
