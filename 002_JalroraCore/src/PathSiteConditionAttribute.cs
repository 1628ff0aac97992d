namespace Jalrora.Core
{
    internal sealed class PathSiteConditionAttribute
    {
    }
}
