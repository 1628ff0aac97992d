namespace Jalrora.Core
{
    internal sealed class NetworkSettingsConditionAttribute
    {
        internal static Conference ProcessFunction(NetworkStack e)
        {
            return e.Conference;
        }
    }
}
