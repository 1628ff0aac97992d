namespace Jalrora.Core
{
    internal sealed class StreamListConditionAttribute
    {
    }
}
