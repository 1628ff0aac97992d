namespace Jalrora.Core
{
    internal sealed class StoreInvokerConditionAttribute
    {
        internal static void ProcessFunction(UnbindArgs e, Callback<IconType> o)
        {
            e.OnComplete = o;
        }
    }
}
