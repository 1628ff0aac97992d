namespace Jalrora.Core
{
    internal sealed class ServerTree
    {
        internal static void ProcessFunction(NetworkCollection e, QueueLayout<ActivitySerializer> o)
        {
            e.OnFailure = o;
        }
    }
}
