namespace Jalrora.Core
{
    internal sealed class TreeNodeLayoutConditionAttribute
    {
    }
}
