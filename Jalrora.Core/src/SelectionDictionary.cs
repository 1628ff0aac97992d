namespace Jalrora.Core
{
    internal sealed class SelectionDictionary
    {
        internal static object ProcessFunction(SymbolDictionary e)
        {
            return e.State;
        }
    }
}
