namespace Jalrora.Core
{
    internal sealed class ProjectManagerConditionAttribute
    {
    }
}
