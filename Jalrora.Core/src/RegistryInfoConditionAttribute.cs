namespace Jalrora.Core
{
    internal sealed class RegistryInfoConditionAttribute
    {
        internal static System.Collections.Generic.List<PresenceUser> ProcessFunction()
        {
            return new System.Collections.Generic.List<PresenceUser>();
        }
    }
}
