namespace Jalrora.Core
{
    internal sealed class QueueService
    {
        internal static void ProcessFunction(GroupList e, int o)
        {
            e.Index = o;
        }
    }
}
