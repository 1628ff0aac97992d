namespace Jalrora.Core
{
    internal sealed class StubEditorConditionAttribute
    {
        internal static System.Collections.Generic.Dictionary<string, VALMEBEX.WebSync.Record>.KeyCollection ProcessFunction(System.Collections.Generic.Dictionary<string, VALMEBEX.WebSync.Record> e)
        {
            return e.Keys;
        }
    }
}
