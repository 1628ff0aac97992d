namespace Jalrora.Core
{
    internal sealed class ViewProviderConditionAttribute
    {
        internal static bool ProcessFunction(MenuLayout e)
        {
            return e.IsResubscribe;
        }
    }
}
