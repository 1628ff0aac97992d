namespace Jalrora.Core
{
    internal sealed class StreamProviderConditionAttribute
    {
        internal static void ProcessFunction(CommandLoader e, QueueLayout<AddinEditor> o)
        {
            e.OnSuccess = o;
        }
    }
}
