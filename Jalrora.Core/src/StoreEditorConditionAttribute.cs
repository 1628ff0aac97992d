namespace Jalrora.Core
{
    internal sealed class StoreEditorConditionAttribute
    {
        internal static Callback<DiskAttribute> ProcessFunction(StreamDesigner e)
        {
            return e.OnComplete;
        }
    }
}
