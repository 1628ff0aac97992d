namespace Jalrora.Core
{
    internal sealed class ResourceTableConditionAttribute
    {
        internal static QueueLayout<SubscribeReceiveArgs> ProcessFunction(SubscribeArgs e) { return e.OnReceive; }
    }
}
