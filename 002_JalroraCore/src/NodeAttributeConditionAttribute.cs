namespace Jalrora.Core
{
    internal sealed class NodeAttributeConditionAttribute
    {
    }
}
