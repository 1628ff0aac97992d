namespace Jalrora.Core
{
    internal sealed class GroupSiteConditionAttribute
    {
        internal static void ProcessFunction(RegistryContext e, bool o)
        {
            e.Completed = o;
        }
    }
}
