namespace Jalrora.Core
{
    internal sealed class QueueStreamConditionAttribute
    {
        internal static string ProcessFunction(TurnRequestEventArgs e)
        {
            return e.ErrorText;
        }
    }
}
