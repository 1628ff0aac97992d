namespace Jalrora.Core
{
    internal sealed class StreamScopeConditionAttribute
    {
    }
}
