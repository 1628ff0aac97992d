namespace Jalrora.Core
{
    internal sealed class NodeServiceConditionAttribute
    {
    }
}
