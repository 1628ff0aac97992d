namespace Jalrora.Core
{
    internal sealed class AssistantResolverConditionAttribute
    {
        internal static bool ProcessFunction(LeaveConferenceArgs e)
        {
            return e.UnlinkAllOnSuccess;
        }
    }
}
