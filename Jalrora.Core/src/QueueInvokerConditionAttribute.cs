namespace Jalrora.Core
{
    internal sealed class QueueInvokerConditionAttribute
    {
        internal static bool ProcessFunction(ref System.Collections.Generic.Dictionary<string, VALMEBEX.WebSync.Record>.KeyCollection.Enumerator e)
        {
            return e.MoveNext();
        }
    }
}
