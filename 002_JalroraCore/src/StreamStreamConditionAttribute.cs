namespace Jalrora.Core
{
    internal sealed class StreamStreamConditionAttribute
    {
    }
}
