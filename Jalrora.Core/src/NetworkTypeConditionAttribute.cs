namespace Jalrora.Core
{
    internal sealed class NetworkTypeConditionAttribute
    {
        internal static void ProcessFunction(VALMEBEX.WebSync.BaseAdvice e, int? o)
        {
            e.Interval = o;
        }
    }
}
