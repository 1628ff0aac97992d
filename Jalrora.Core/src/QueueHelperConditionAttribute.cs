namespace Jalrora.Core
{
    internal sealed class QueueHelperConditionAttribute
    {
        internal static QueueLayout<BitmapList> ProcessFunction(StreamDesigner e)
        {
            return e.OnSuccess;
        }
    }
}
