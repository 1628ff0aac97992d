namespace Jalrora.Core
{
    internal sealed class GroupSiteConditionAttribute
    {
        internal static void ProcessFunction(MediaStream e, bool o)
        {
            e.Completed = o;
        }
    }
}
