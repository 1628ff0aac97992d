namespace Jalrora.Core
{
    internal sealed class OutlineCollectionConditionAttribute
    {
    }
}
