namespace Jalrora.Core
{
    internal sealed class GroupCollectionConditionAttribute
    {
    }
}
