namespace Jalrora.Core
{
    internal sealed class AssistantTree
    {
        internal static void ProcessFunction(Callback<ConnectionInfo> e, ConnectionInfo o)
        {
            e(o);
        }
    }
}
