namespace Jalrora.Core
{
    internal sealed class PathListConditionAttribute
    {
    }
}
