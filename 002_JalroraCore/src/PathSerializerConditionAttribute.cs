namespace Jalrora.Core
{
    internal sealed class PathSerializerConditionAttribute
    {
    }
}
