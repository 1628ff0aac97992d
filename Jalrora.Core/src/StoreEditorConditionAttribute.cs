namespace Jalrora.Core
{
    internal sealed class StoreEditorConditionAttribute
    {
        internal static QueueLayout<DiskAttribute> ProcessFunction(StreamDesigner e)
        {
            return e.OnComplete;
        }
    }
}
