namespace Jalrora.Core
{
    internal sealed class GroupQueueConditionAttribute
    {
        internal static void ProcessFunction(ConferenceLink e, string o)
        {
            e.PeerId = o;
        }
    }
}
