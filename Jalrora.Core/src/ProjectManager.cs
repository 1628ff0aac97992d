namespace Jalrora.Core
{
    internal sealed class ProjectManager
    {
        internal static StoreStream[] ProcessFunction(PathAttribute e)
        {
            return e.Addresses;
        }
    }
}
