namespace Jalrora.Core
{
    internal sealed class QueueStack
    {
        internal static int ProcessFunction(DiskStream e)
        {
            return e.MediaStreamIndex;
        }
    }
}
