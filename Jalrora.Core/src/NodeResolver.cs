namespace Jalrora.Core
{
    internal sealed class NodeResolver
    {
        internal static bool ProcessFunction(DriveService e)
        {
            return e.IsFilter;
        }
    }
}
