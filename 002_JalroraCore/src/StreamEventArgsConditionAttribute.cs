namespace Jalrora.Core
{
    internal sealed class StreamEventArgsConditionAttribute
    {
    }
}
