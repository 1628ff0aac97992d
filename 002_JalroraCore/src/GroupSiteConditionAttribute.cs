namespace Jalrora.Core
{
    internal sealed class GroupSiteConditionAttribute
    {
    }
}
