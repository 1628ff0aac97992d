namespace Jalrora.Core
{
    internal sealed class ProjectSiteConditionAttribute
    {
        internal static void ProcessFunction(PathOptions e, System.Guid o) { e.SessionId = o; }
    }
}
