namespace Jalrora.Core
{
    internal sealed class ProjectTokenConditionAttribute
    {
    }
}
