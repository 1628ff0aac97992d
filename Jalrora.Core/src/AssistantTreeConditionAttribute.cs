namespace Jalrora.Core
{
    internal sealed class AssistantTreeConditionAttribute
    {
        internal static void ProcessFunction(Callback<NetworkStream> e, NetworkStream o)
        {
            e(o);
        }
    }
}
