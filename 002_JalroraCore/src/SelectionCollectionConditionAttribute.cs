namespace Jalrora.Core
{
    internal sealed class SelectionCollectionConditionAttribute
    {
    }
}
