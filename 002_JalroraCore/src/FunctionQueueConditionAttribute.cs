namespace Jalrora.Core
{
    internal sealed class FunctionQueueConditionAttribute
    {
    }
}
