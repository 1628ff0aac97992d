namespace Jalrora.Core
{
    internal sealed class QueueStack
    {
        internal static int ProcessFunction(IceComponent e)
        {
            return e.MediaStreamIndex;
        }
    }
}
