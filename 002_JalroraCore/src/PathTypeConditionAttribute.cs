namespace Jalrora.Core
{
    internal sealed class PathTypeConditionAttribute
    {
    }
}
