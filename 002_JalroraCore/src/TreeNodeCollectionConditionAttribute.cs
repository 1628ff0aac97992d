namespace Jalrora.Core
{
    internal sealed class TreeNodeCollectionConditionAttribute
    {
    }
}
