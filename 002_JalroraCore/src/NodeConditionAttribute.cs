namespace Jalrora.Core
{
    internal sealed class NodeConditionAttribute
    {
    }
}
