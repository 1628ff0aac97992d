namespace Jalrora.Core
{
    internal sealed class TreeNodeSettingsConditionAttribute
    {
        internal static void ProcessFunction(RegistryContext e, bool o)
        {
            e.UseDtls = o;
        }
    }
}
