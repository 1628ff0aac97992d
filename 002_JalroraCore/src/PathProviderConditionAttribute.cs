namespace Jalrora.Core
{
    internal sealed class PathProviderConditionAttribute
    {
    }
}
