namespace Jalrora.Core
{
    internal sealed class ReferenceInvokerConditionAttribute
    {
        internal static void ProcessFunction(ClientLayout e, PartitionCollection o)
        {
            e.UnsubscribeSuccessArgs = o;
        }
    }
}
