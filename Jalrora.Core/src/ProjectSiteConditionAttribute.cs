namespace Jalrora.Core
{
    internal sealed class ProjectSiteConditionAttribute
    {
        internal static void ProcessFunction(SignallingClient e, System.Guid o) { e.SessionId = o; }
    }
}
