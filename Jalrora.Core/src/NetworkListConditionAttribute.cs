namespace Jalrora.Core
{
    internal sealed class NetworkListConditionAttribute
    {
        internal static System.Collections.Generic.Dictionary<string, object> ProcessFunction(System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, object>> e, string o) { return e[o]; }
    }
}
