namespace Jalrora.Core
{
    internal sealed class PathSetConditionAttribute
    {
    }
}
