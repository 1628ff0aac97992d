namespace Jalrora.Core
{
    internal sealed class NetworkSettingsConditionAttribute
    {
        internal static GroupEventArgs ProcessFunction(NetworkStack e)
        {
            return e.Conference;
        }
    }
}
