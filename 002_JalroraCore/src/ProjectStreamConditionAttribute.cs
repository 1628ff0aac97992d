namespace Jalrora.Core
{
    internal sealed class ProjectStreamConditionAttribute
    {
    }
}
