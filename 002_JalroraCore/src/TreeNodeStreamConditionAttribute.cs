namespace Jalrora.Core
{
    internal sealed class TreeNodeStreamConditionAttribute
    {
    }
}
