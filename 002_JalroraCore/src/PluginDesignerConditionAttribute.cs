namespace Jalrora.Core
{
    internal sealed class PluginDesignerConditionAttribute
    {
    }
}
