namespace Jalrora.Core
{
    internal sealed class TreeNodeEventArgsConditionAttribute
    {
    }
}
