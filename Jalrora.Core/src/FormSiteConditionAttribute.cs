namespace Jalrora.Core
{
    internal sealed class FormSiteConditionAttribute
    {
        internal static void ProcessFunction(System.Collections.Generic.List<VALMEBEX.WebSync.Record> e, int o) { e.RemoveAt(o); }
    }
}
