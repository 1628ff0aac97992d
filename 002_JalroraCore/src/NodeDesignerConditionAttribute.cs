namespace Jalrora.Core
{
    internal sealed class NodeDesignerConditionAttribute
    {
    }
}
