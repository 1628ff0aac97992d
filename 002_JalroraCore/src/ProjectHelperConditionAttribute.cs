namespace Jalrora.Core
{
    internal sealed class ProjectHelperConditionAttribute
    {
    }
}
