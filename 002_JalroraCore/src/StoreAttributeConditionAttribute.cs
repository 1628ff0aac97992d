namespace Jalrora.Core
{
    internal sealed class StoreAttributeConditionAttribute
    {
    }
}
