namespace Jalrora.Core
{
    internal sealed class NodeTableConditionAttribute
    {
    }
}
