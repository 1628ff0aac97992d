namespace Jalrora.Core
{
    internal sealed class ToolboxInfoConditionAttribute
    {
        internal static void ProcessFunction(QueueLayout<StoreManager> e, StoreManager o)
        {
            e(o);
        }
    }
}
