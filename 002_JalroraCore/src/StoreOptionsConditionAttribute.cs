namespace Jalrora.Core
{
    internal sealed class StoreOptionsConditionAttribute
    {
    }
}
