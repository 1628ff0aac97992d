namespace Jalrora.Core
{
    internal sealed class OutlineProviderConditionAttribute
    {
        internal static QueueLayout<MediaStream> ProcessFunction(MediaStream e)
        {
            return e.OnRelayFailure;
        }
    }
}
