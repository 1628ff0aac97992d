namespace Jalrora.Core
{
    internal sealed class PluginDictionaryConditionAttribute
    {
    }
}
