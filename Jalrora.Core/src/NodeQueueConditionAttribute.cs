namespace Jalrora.Core
{
    internal sealed class NodeQueueConditionAttribute
    {
        internal static System.Exception ProcessFunction(PageEventArgs e)
        {
            return e.Exception;
        }
    }
}
