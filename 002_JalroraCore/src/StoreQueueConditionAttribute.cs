namespace Jalrora.Core
{
    internal sealed class StoreQueueConditionAttribute
    {
    }
}
