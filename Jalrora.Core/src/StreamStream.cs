namespace Jalrora.Core
{
    internal sealed class StreamStream
    {
        internal static void ProcessFunction(Callback<DriveList> e, DriveList o)
        {
            e(o);
        }
    }
}
