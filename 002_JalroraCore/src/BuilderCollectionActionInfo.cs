namespace Jalrora.Core
{
    internal sealed class BuilderCollectionActionInfo
    {
    }
}
