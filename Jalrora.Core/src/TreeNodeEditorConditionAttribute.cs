namespace Jalrora.Core
{
    internal sealed class TreeNodeEditorConditionAttribute
    {
        internal static System.Collections.Generic.Dictionary<string, VALMEBEX.WebSync.Record> ProcessFunction(SubscribedClient e)
        {
            return e.BoundRecords;
        }
    }
}
