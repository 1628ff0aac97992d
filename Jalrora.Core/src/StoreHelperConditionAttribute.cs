namespace Jalrora.Core
{
    internal sealed class StoreHelperConditionAttribute
    {
        internal static MenuConverter ProcessFunction(IceComponent e)
        {
            return e.OnDeadComponent;
        }
    }
}
