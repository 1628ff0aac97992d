namespace Jalrora.Core
{
    internal sealed class NetworkServiceConditionAttribute
    {
        internal static System.Collections.Generic.Dictionary<string, QueueLayout<SubscribeReceiveArgs>>.KeyCollection.Enumerator ProcessFunction(System.Collections.Generic.Dictionary<string, QueueLayout<SubscribeReceiveArgs>>.KeyCollection e)
        {
            return e.GetEnumerator();
        }
    }
}
