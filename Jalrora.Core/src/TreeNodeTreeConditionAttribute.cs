namespace Jalrora.Core
{
    internal sealed class TreeNodeTreeConditionAttribute
    {
        internal static void ProcessFunction(VALMEBEX.WebSync.Advice e, VALMEBEX.WebSync.BaseAdvice o)
        {
            e.CallbackPolling = o;
        }
    }
}
