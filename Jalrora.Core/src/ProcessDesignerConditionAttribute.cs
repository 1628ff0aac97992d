namespace Jalrora.Core
{
    internal sealed class ProcessDesignerConditionAttribute
    {
        internal static void QuoteSymbol(WindowDictionary e, System.Collections.Generic.Dictionary<string, VALMEBEX.WebSync.Record> o)
        {
            e.BoundRecords = o;
        }
    }
}
