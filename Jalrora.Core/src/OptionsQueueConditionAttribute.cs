namespace Jalrora.Core
{
    internal sealed class OptionsQueueConditionAttribute
    {
        internal static QueueLayout<PathList> ProcessFunction(RegistryContext e)
        {
            return e.OnLocalCandidate;
        }
    }
}
