namespace Jalrora.Core
{
    internal sealed class StubContext
    {
        internal static void ProcessFunction(SymbolDictionary e, object o)
        {
            e.State = o;
        }
    }
}
