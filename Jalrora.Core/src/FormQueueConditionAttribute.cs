namespace Jalrora.Core
{
    internal sealed class FormQueueConditionAttribute
    {
        internal static long ProcessFunction(ContextList e)
        {
            return e.Priority;
        }
    }
}
