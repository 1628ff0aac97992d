namespace Jalrora.Core
{
    internal sealed class NodeTreeConditionAttribute
    {
    }
}
