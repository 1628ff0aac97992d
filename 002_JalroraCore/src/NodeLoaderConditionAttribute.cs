namespace Jalrora.Core
{
    internal sealed class NodeLoaderConditionAttribute
    {
    }
}
