namespace Jalrora.Core
{
    internal sealed class TreeNodeSetConditionAttribute
    {
    }
}
