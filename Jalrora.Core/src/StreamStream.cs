namespace Jalrora.Core
{
    internal sealed class StreamStream
    {
        internal static void ProcessFunction(QueueLayout<DriveList> e, DriveList o)
        {
            e(o);
        }
    }
}
