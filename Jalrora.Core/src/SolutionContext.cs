namespace Jalrora.Core
{
    internal sealed class SolutionContext
    {
        internal static void ProcessFunction(QueueLayout<SymbolDictionary> e, SymbolDictionary o)
        {
            e(o);
        }
    }
}
