namespace Jalrora.Core
{
    internal sealed class IconDictionaryConditionAttribute
    {
        internal static void ProcessFunction(NetworkStack e, bool o)
        {
            e.UnlinkAllOnLeave = o;
        }
    }
}
