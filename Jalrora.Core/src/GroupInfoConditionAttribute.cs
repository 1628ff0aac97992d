namespace Jalrora.Core
{
    internal sealed class GroupInfoConditionAttribute
    {
        internal static BuilderCollection ProcessFunction(MethodSite e)
        {
            return e.Candidate;
        }
    }
}
