namespace Jalrora.Core
{
    internal sealed class QueueDesignerConditionAttribute
    {
        internal static void ProcessFunction(NetworkStack e, QueueLayout<StoreManager> o)
        {
            e.OnLeaveSuccess = o;
        }
    }
}
