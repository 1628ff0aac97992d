namespace Jalrora.Core
{
    internal sealed class TreeNodeInvoker
    {
        internal static void ProcessFunction(BitmapConverter e, QueueLayout<ConditionTree> o)
        {
            e.OnSuccess = o;
        }
    }
}
