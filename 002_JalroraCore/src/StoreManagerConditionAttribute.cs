namespace Jalrora.Core
{
    internal sealed class StoreManagerConditionAttribute
    {
    }
}
