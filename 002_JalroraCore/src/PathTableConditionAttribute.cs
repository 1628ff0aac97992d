namespace Jalrora.Core
{
    internal sealed class PathTableConditionAttribute
    {
    }
}
