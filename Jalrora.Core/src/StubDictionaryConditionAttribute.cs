namespace Jalrora.Core
{
    internal sealed class StubDictionaryConditionAttribute
    {
        internal static System.Guid QuoteSymbol(PathOptions e)
        {
            return e.ClientId;
        }

        internal static System.Guid ProcessFunction(PathOptions e)
        {
            return e.ClientId;
        }
    }
}
