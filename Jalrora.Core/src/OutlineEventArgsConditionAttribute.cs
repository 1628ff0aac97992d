namespace Jalrora.Core
{
    internal sealed class OutlineEventArgsConditionAttribute
    {
        internal static long ProcessFunction(ControlInvoker e)
        {
            return e.LastSenderReportTimestamp;
        }
    }
}
