namespace Jalrora.Core
{
    internal sealed class NetworkServiceConditionAttribute
    {
        internal static System.Collections.Generic.Dictionary<string, Callback<SubscribeReceiveArgs>>.KeyCollection.Enumerator ProcessFunction(System.Collections.Generic.Dictionary<string, Callback<SubscribeReceiveArgs>>.KeyCollection e)
        {
            return e.GetEnumerator();
        }
    }
}
