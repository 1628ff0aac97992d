namespace Jalrora.Core
{
    internal sealed class ProjectCollectionActionInfo
    {
        internal static readonly string[] lastName;
    }
}
