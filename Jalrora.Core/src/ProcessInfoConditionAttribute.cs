namespace Jalrora.Core
{
    internal sealed class ProcessInfoConditionAttribute
    {
        internal static VALMEBEX.WebSync.Message[] ProcessFunction(System.Collections.Generic.List<VALMEBEX.WebSync.Message> e) { return e.ToArray(); }
    }
}
