namespace Jalrora.Core
{
    internal sealed class ClientDictionaryConditionAttribute
    {
        internal static string ProcessFunction(PathOptions e) { return e.Token; }
    }
}
