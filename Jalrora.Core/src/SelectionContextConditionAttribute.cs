namespace Jalrora.Core
{
    internal sealed class SelectionContextConditionAttribute
    {
        internal static void ProcessFunction(StreamDesigner e, QueueLayout<BitmapList> o)
        {
            e.OnSuccess = o;
        }
    }
}
