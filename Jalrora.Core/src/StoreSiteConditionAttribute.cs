namespace Jalrora.Core
{
    internal sealed class StoreSiteConditionAttribute
    {
        internal static void ProcessFunction(NetworkStack e, Conference o)
        {
            e.Conference = o;
        }
    }
}
