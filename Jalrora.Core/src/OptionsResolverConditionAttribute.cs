namespace Jalrora.Core
{
    internal sealed class OptionsResolverConditionAttribute
    {
        internal static System.Collections.Generic.Dictionary<string, RegistryFactory>.KeyCollection ProcessFunction(System.Collections.Generic.Dictionary<string, RegistryFactory> e)
        {
            return e.Keys;
        }
    }
}
