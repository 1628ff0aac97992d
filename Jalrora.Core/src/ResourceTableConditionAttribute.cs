namespace Jalrora.Core
{
    internal sealed class ResourceTableConditionAttribute
    {
        internal static Callback<SubscribeReceiveArgs> ProcessFunction(SubscribeArgs e) { return e.OnReceive; }
    }
}
