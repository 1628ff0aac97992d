namespace Jalrora.Core
{
    internal sealed class ReferenceHelperConditionAttribute
    {
        internal static bool ProcessFunction(ref System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, Callback<SubscribeReceiveArgs>>>.KeyCollection.Enumerator e)
        {
            return e.MoveNext();
        }
    }
}
