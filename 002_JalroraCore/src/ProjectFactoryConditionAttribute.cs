namespace Jalrora.Core
{
    internal sealed class ProjectFactoryConditionAttribute
    {
    }
}
