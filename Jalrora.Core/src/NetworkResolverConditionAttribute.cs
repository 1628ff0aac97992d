namespace Jalrora.Core
{
    internal sealed class NetworkResolverConditionAttribute
    {
        internal static void ProcessFunction(QueueTable e, Callback<PaneLoader> o)
        {
            e.OnSuccess = o;
        }
    }
}
