namespace Jalrora.Core
{
    internal sealed class EmulatorStackConditionAttribute
    {
        internal static PartitionCollection ProcessFunction(ClientLayout e)
        {
            return e.UnsubscribeSuccessArgs;
        }
    }
}
