namespace Jalrora.Core
{
    internal sealed class QueueHelperConditionAttribute
    {
        internal static Callback<BitmapList> ProcessFunction(StreamDesigner e)
        {
            return e.OnSuccess;
        }
    }
}
