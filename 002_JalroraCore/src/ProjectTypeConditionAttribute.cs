namespace Jalrora.Core
{
    internal sealed class ProjectTypeConditionAttribute
    {
    }
}
