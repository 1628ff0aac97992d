namespace Jalrora.Core
{
    internal sealed class AssistantOptionsConditionAttribute
    {
        internal static string ProcessFunction(ref System.Collections.Generic.Dictionary<string, Callback<SubscribeReceiveArgs>>.KeyCollection.Enumerator e)
        {
            return e.Current;
        }
    }
}
