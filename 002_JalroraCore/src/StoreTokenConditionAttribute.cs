namespace Jalrora.Core
{
    internal sealed class StoreTokenConditionAttribute
    {
    }
}
