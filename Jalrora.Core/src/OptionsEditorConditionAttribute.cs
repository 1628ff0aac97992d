namespace Jalrora.Core
{
    internal sealed class OptionsEditorConditionAttribute
    {
        internal static void ProcessFunction(System.Collections.Generic.List<VALMEBEX.WebSync.Extensible> e) { e.Clear(); }
    }
}
