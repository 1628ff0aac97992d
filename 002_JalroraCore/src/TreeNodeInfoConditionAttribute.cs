namespace Jalrora.Core
{
    internal sealed class TreeNodeInfoConditionAttribute
    {
    }
}
