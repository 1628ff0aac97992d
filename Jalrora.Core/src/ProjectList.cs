namespace Jalrora.Core
{
    internal sealed class ProjectList
    {
        internal static void ProcessFunction(SubscribeArgs e, Callback<ClientQueue> o)
        {
            e.OnClientSubscribe = o;
        }

        internal static void ProcessFunction(SubscribeArgs e, Callback<ServerSet> o)
        {
            e.OnClientUnsubscribe = o;
        }
    }
}
