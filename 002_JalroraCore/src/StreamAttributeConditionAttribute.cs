namespace Jalrora.Core
{
    internal sealed class StreamAttributeConditionAttribute
    {
    }
}
