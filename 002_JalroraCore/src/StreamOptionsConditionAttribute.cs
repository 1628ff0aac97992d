namespace Jalrora.Core
{
    internal sealed class StreamOptionsConditionAttribute
    {
    }
}
