namespace Jalrora.Core
{
    internal sealed class StoreListConditionAttribute
    {
    }
}
