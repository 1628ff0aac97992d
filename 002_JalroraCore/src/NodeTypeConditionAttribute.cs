namespace Jalrora.Core
{
    internal sealed class NodeTypeConditionAttribute
    {
    }
}
