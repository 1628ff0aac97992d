namespace Jalrora.Core
{
    internal sealed class StoreStackConditionAttribute
    {
        internal static DiskLayout ProcessFunction(ActionToken e)
        {
            return e.Message;
        }
    }
}
