namespace Jalrora.Core
{
    internal sealed class StoreSiteConditionAttribute
    {
        internal static void ProcessFunction(NetworkStack e, GroupEventArgs o)
        {
            e.Conference = o;
        }
    }
}
