namespace Jalrora.Core
{
    internal sealed class ActivatorInvokerActionInfo
    {
        internal static ActionAttribute ProcessFunction(object e)
        {
            return e as ActionAttribute;
        }
    }
}
