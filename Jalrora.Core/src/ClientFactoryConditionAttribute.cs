namespace Jalrora.Core
{
    internal sealed class ClientFactoryConditionAttribute
    {
        internal static void ProcessFunction(ProcessLayout e, VectorAttribute[] o)
        {
            e.Candidates = o;
        }

        internal static void QuoteSymbol(ProcessLayout e, VectorAttribute[] o)
        {
            e.Candidates = o;
        }
    }
}
