namespace Jalrora.Core
{
    internal sealed class RegistrySettingsConditionAttribute
    {
        internal static void ProcessFunction(TurnServer e, string o)
        {
            e.Realm = o;
        }
    }
}
