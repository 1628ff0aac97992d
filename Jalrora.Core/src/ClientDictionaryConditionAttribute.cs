namespace Jalrora.Core
{
    internal sealed class ClientDictionaryConditionAttribute
    {
        internal static string ProcessFunction(SignallingClient e) { return e.Token; }
    }
}
