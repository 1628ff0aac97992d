namespace Jalrora.Core
{
    internal sealed class StreamSetConditionAttribute
    {
    }
}
