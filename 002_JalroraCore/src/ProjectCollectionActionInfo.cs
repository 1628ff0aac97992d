namespace Jalrora.Core
{
    internal sealed class ProjectCollectionActionInfo
    {
    }
}
