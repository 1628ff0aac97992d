namespace Jalrora.Core
{
    internal sealed class ProjectConditionAttribute
    {
    }
}
