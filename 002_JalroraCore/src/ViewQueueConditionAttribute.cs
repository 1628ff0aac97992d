namespace Jalrora.Core
{
    internal sealed class ViewQueueConditionAttribute
    {
    }
}
