namespace Jalrora.Core
{
    internal sealed class ActivatorCollectionActionInfo
    {
        internal static PathSettings ProcessFunction(DirectoryQueue e)
        {
            return (PathSettings)e;
        }
    }
}
