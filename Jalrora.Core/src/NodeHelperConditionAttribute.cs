namespace Jalrora.Core
{
    internal sealed class NodeHelperConditionAttribute
    {
    }
}
