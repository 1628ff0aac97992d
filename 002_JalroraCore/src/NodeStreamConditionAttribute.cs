namespace Jalrora.Core
{
    internal sealed class NodeStreamConditionAttribute
    {
    }
}
