namespace Jalrora.Core
{
    internal sealed class ProjectManager
    {
        internal static SctpParameter[] ProcessFunction(PathAttribute e)
        {
            return e.Addresses;
        }
    }
}
