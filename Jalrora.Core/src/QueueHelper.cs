namespace Jalrora.Core
{
    internal sealed class QueueHelper
    {
        internal static void ProcessFunction(ConditionTree e, int o)
        {
            e.Timeout = o;
        }
    }
}
