namespace Jalrora.Core
{
    internal sealed class RegistryHelperConditionAttribute
    {
        internal static RegistryDesigner ProcessFunction(ClientLayout e)
        {
            return e.UnsubscribeFailureArgs;
        }
    }
}
