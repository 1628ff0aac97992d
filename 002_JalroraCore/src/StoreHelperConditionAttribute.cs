namespace Jalrora.Core
{
    internal sealed class StoreHelperConditionAttribute
    {
    }
}
