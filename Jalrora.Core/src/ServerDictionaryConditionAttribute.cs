namespace Jalrora.Core
{
    internal sealed class ServerDictionaryConditionAttribute
    {
        internal static bool ProcessFunction(string e, string o, System.StringComparison p) { return e.StartsWith(o, p); }
    }
}
