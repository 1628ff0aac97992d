namespace Jalrora.Core
{
    internal sealed class ProjectLayoutConditionAttribute
    {
    }
}
