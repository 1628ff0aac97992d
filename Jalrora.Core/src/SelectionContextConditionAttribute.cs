namespace Jalrora.Core
{
    internal sealed class SelectionContextConditionAttribute
    {
        internal static void ProcessFunction(StreamDesigner e, Callback<BitmapList> o)
        {
            e.OnSuccess = o;
        }
    }
}
