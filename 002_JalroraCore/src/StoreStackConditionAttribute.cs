namespace Jalrora.Core
{
    internal sealed class StoreStackConditionAttribute
    {
    }
}
