namespace Jalrora.Core
{
    internal sealed class RegistryInvokerConditionAttribute
    {
        internal static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, VALMEBEX.WebSync.Record>>.KeyCollection ProcessFunction(System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, VALMEBEX.WebSync.Record>> e)
        {
            return e.Keys;
        }
    }
}
