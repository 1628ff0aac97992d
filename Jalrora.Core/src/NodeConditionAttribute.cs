namespace Jalrora.Core
{
    internal sealed class NodeConditionAttribute
    {
        internal static void ProcessFunction(MediaStream e, long o)
        {
            e.SynchronizationSource = o;
        }
    }
}
