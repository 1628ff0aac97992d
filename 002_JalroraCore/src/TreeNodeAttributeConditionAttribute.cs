namespace Jalrora.Core
{
    internal sealed class TreeNodeAttributeConditionAttribute
    {
    }
}
