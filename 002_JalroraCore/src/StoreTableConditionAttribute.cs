namespace Jalrora.Core
{
    internal sealed class StoreTableConditionAttribute
    {
    }
}
