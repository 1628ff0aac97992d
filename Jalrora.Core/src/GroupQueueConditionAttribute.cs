namespace Jalrora.Core
{
    internal sealed class GroupQueueConditionAttribute
    {
        internal static void ProcessFunction(ClientList e, string o)
        {
            e.PeerId = o;
        }
    }
}
