namespace Jalrora.Core
{
    internal sealed class GroupConditionAttribute
    {
        internal static void ProcessFunction(NetworkStack e, PathOptions o)
        {
            e.Client = o;
        }
    }
}
