namespace Jalrora.Core
{
    internal sealed class GroupServiceConditionAttribute
    {
        internal static void ProcessFunction(DeviceResolver e, string o)
        {
            e.SourceIPAddress = o;
        }
    }
}
