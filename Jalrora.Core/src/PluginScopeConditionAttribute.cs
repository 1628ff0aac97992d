namespace Jalrora.Core
{
    internal sealed class PluginScopeConditionAttribute
    {
        internal static int ProcessFunction(ControlInvoker e)
        {
            return e.CumulativeNumberOfPacketsLost;
        }
    }
}
