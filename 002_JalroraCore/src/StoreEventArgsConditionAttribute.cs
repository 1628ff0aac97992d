namespace Jalrora.Core
{
    internal sealed class StoreEventArgsConditionAttribute
    {
    }
}
