namespace Jalrora.Core
{
    internal sealed class PathStreamConditionAttribute
    {
    }
}
