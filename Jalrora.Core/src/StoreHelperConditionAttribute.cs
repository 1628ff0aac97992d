namespace Jalrora.Core
{
    internal sealed class StoreHelperConditionAttribute
    {
        internal static MenuConverter ProcessFunction(DiskStream e)
        {
            return e.OnDeadComponent;
        }
    }
}
