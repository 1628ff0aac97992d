namespace Jalrora.Core
{
    internal sealed class PluginTableConditionAttribute
    {
    }
}
