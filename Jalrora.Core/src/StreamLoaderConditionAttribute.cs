namespace Jalrora.Core
{
    internal sealed class StreamLoaderConditionAttribute
    {
        internal static QueueLayout<SubscribeReceiveArgs> ProcessFunction(System.Collections.Generic.List<QueueLayout<SubscribeReceiveArgs>> e, int o)
        {
            return e[o];
        }
    }
}
