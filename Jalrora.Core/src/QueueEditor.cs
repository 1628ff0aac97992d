namespace Jalrora.Core
{
    internal sealed class QueueEditor
    {
        internal static void ProcessFunction(ActivitySerializer e, bool o)
        {
            e.Stopped = o;
        }
    }
}
