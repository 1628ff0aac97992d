namespace Jalrora.Core
{
    internal sealed class PcitureHelperConditionAttribute
    {
        internal static string ProcessFunction(VALMEBEX.WebSync.Message e) { return e.Tag; }
    }
}
