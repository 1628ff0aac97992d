namespace Jalrora.Core
{
    internal sealed class NodeSiteConditionAttribute
    {
    }
}
