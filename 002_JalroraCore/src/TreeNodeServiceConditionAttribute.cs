namespace Jalrora.Core
{
    internal sealed class TreeNodeServiceConditionAttribute
    {
    }
}
