namespace Jalrora.Core
{
    internal sealed class StoreServiceConditionAttribute
    {
    }
}
