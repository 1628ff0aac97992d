namespace Jalrora.Core
{
    internal sealed class NodeContextConditionAttribute
    {
    }
}
