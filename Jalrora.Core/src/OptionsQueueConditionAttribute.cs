namespace Jalrora.Core
{
    internal sealed class OptionsQueueConditionAttribute
    {
        internal static Callback<IceCandidate> ProcessFunction(MediaStream e)
        {
            return e.OnLocalCandidate;
        }
    }
}
