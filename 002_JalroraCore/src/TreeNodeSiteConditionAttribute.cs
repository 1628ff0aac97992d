namespace Jalrora.Core
{
    internal sealed class TreeNodeSiteConditionAttribute
    {
    }
}
