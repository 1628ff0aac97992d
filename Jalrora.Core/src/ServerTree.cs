namespace Jalrora.Core
{
    internal sealed class ServerTree
    {
        internal static void ProcessFunction(NetworkCollection e, Callback<ActivitySerializer> o)
        {
            e.OnFailure = o;
        }
    }
}
