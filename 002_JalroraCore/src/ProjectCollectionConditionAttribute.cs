namespace Jalrora.Core
{
    internal sealed class ProjectCollectionConditionAttribute
    {
    }
}
