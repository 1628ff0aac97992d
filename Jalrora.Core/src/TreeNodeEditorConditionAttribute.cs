namespace Jalrora.Core
{
    internal sealed class TreeNodeEditorConditionAttribute
    {
        internal static System.Collections.Generic.Dictionary<string, VALMEBEX.WebSync.Record> ProcessFunction(ClientFactory e)
        {
            return e.BoundRecords;
        }
    }
}
