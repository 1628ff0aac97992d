namespace Jalrora.Core
{
    internal sealed class PathStackConditionAttribute
    {
    }
}
