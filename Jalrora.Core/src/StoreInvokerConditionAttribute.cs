namespace Jalrora.Core
{
    internal sealed class StoreInvokerConditionAttribute
    {
        internal static void ProcessFunction(UnbindArgs e, QueueLayout<IconType> o)
        {
            e.OnComplete = o;
        }
    }
}
