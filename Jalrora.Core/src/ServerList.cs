namespace Jalrora.Core
{
    internal sealed class ServerList
    {
        internal static void ProcessFunction(IconToken e, long o)
        {
            e.InitiateTag = o;
        }
    }
}
