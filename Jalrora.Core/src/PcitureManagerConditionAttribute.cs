namespace Jalrora.Core
{
    internal sealed class PcitureManagerConditionAttribute
    {
        internal static bool ProcessFunction(ref System.Collections.Generic.List<VALMEBEX.WebSync.Extensible>.Enumerator e) { return e.MoveNext(); }
    }
}
