namespace Jalrora.Core
{
    internal sealed class StreamTypeConditionAttribute
    {
    }
}
