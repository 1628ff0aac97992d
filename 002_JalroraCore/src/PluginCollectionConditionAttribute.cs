namespace Jalrora.Core
{
    internal sealed class PluginCollectionConditionAttribute
    {
    }
}
