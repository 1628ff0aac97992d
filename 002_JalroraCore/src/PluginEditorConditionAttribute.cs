namespace Jalrora.Core
{
    internal sealed class PluginEditorConditionAttribute
    {
    }
}
