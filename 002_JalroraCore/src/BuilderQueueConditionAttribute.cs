namespace Jalrora.Core
{
    internal sealed class BuilderQueueConditionAttribute
    {
    }
}
