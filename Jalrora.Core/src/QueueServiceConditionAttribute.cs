namespace Jalrora.Core
{
    internal sealed class QueueServiceConditionAttribute
    {
        internal static void ProcessFunction(ClientLayout e, RegistryDesigner o)
        {
            e.UnsubscribeFailureArgs = o;
        }
    }
}
