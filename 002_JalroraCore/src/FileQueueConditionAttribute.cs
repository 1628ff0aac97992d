namespace Jalrora.Core
{
    internal sealed class FileQueueConditionAttribute
    {
    }
}
