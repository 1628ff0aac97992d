namespace Jalrora.Core
{
    internal sealed class PluginTypeConditionAttribute
    {
    }
}
