namespace Jalrora.Core
{
    internal sealed class ProjectTable
    {
        internal static string ProcessFunction(ActionCollection e)
        {
            return e.Name;
        }
    }
}
