namespace Jalrora.Core
{
    internal sealed class StreamLoaderConditionAttribute
    {
        internal static Callback<SubscribeReceiveArgs> ProcessFunction(System.Collections.Generic.List<Callback<SubscribeReceiveArgs>> e, int o)
        {
            return e[o];
        }
    }
}
