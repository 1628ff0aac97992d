namespace Jalrora.Core
{
    internal sealed class QueueDesignerConditionAttribute
    {
        internal static void ProcessFunction(NetworkStack e, Callback<StoreManager> o)
        {
            e.OnLeaveSuccess = o;
        }
    }
}
