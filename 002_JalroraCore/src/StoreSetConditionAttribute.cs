namespace Jalrora.Core
{
    internal sealed class StoreSetConditionAttribute
    {
    }
}
