namespace Jalrora.Core
{
    internal sealed class PluginSerializerConditionAttribute
    {
    }
}
