namespace Jalrora.Core
{
    internal sealed class StubDictionaryConditionAttribute
    {
        internal static System.Guid QuoteSymbol(SignallingClient e)
        {
            return e.ClientId;
        }

        internal static System.Guid ProcessFunction(SignallingClient e)
        {
            return e.ClientId;
        }
    }
}
