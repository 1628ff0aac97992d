namespace Jalrora.Core
{
    internal sealed class TreeNodeTreeConditionAttribute
    {
    }
}
