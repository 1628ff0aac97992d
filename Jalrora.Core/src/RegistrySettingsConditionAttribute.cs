namespace Jalrora.Core
{
    internal sealed class RegistrySettingsConditionAttribute
    {
        internal static void ProcessFunction(AssemblySet e, string o)
        {
            e.Realm = o;
        }
    }
}
