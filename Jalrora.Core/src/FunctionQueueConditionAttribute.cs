namespace Jalrora.Core
{
    internal sealed class FunctionQueueConditionAttribute
    {
        internal static VALMEBEX.WebSync.Record[] ProcessFunction(System.Collections.Generic.List<VALMEBEX.WebSync.Record> e) { return e.ToArray(); }
    }
}
