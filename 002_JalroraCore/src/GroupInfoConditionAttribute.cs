namespace Jalrora.Core
{
    internal sealed class GroupInfoConditionAttribute
    {
    }
}
