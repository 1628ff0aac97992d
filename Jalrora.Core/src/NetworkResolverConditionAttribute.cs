namespace Jalrora.Core
{
    internal sealed class NetworkResolverConditionAttribute
    {
        internal static void ProcessFunction(QueueTable e, QueueLayout<PaneLoader> o)
        {
            e.OnSuccess = o;
        }
    }
}
