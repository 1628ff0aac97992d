namespace Jalrora.Core
{
    internal sealed class StreamContextConditionAttribute
    {
    }
}
