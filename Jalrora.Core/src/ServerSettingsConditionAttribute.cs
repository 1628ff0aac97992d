namespace Jalrora.Core
{
    internal sealed class ServerSettingsConditionAttribute
    {
        internal static bool ProcessFunction(NetworkStack e)
        {
            return e.UnlinkExistingOnUserJoin;
        }
    }
}
