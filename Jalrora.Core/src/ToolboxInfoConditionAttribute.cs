namespace Jalrora.Core
{
    internal sealed class ToolboxInfoConditionAttribute
    {
        internal static void ProcessFunction(Callback<StoreManager> e, StoreManager o)
        {
            e(o);
        }
    }
}
