namespace Jalrora.Core
{
    internal sealed class GroupHelperConditionAttribute
    {
    }
}
