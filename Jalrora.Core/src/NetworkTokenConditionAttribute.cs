namespace Jalrora.Core
{
    internal sealed class NetworkTokenConditionAttribute
    {
        internal static bool ProcessFunction(System.Collections.Generic.Dictionary<string, object> e, string o) { return e.ContainsKey(o); }
    }
}
