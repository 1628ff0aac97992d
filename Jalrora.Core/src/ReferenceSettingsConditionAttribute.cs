namespace Jalrora.Core
{
    internal sealed class ReferenceSettingsConditionAttribute
    {
        internal static object ProcessFunction(DeviceSite e)
        {
            return e.PeerState;
        }
    }
}
