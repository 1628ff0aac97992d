namespace Jalrora.Core
{
    internal sealed class OptionsQueueConditionAttribute
    {
        internal static QueueLayout<IceCandidate> ProcessFunction(MediaStream e)
        {
            return e.OnLocalCandidate;
        }
    }
}
