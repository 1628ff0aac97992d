namespace Jalrora.Core
{
    internal sealed class ProjectList
    {
        internal static void ProcessFunction(SubscribeArgs e, QueueLayout<ClientQueue> o)
        {
            e.OnClientSubscribe = o;
        }

        internal static void ProcessFunction(SubscribeArgs e, QueueLayout<ServerSet> o)
        {
            e.OnClientUnsubscribe = o;
        }
    }
}
