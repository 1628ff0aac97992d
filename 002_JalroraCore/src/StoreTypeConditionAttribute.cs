namespace Jalrora.Core
{
    internal sealed class StoreTypeConditionAttribute
    {
    }
}
