namespace Jalrora.Core
{
    internal sealed class NodeFactoryConditionAttribute
    {
    }
}
