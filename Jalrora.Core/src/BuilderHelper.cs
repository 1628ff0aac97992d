namespace Jalrora.Core
{
    internal sealed class BuilderHelper
    {
        internal static void ProcessFunction(RegistryFactory e, bool o)
        {
            e.Raised = o;
        }

        internal static void QuoteSymbol(RegistryFactory e, bool o)
        {
            e.Acked = o;
        }
    }
}
