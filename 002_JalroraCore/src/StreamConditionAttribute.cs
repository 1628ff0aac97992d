namespace Jalrora.Core
{
    internal sealed class StreamConditionAttribute
    {
    }
}
