namespace Jalrora.Core
{
    internal sealed class NodeCollectionConditionAttribute
    {
    }
}
