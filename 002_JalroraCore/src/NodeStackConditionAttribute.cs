namespace Jalrora.Core
{
    internal sealed class NodeStackConditionAttribute
    {
    }
}
