namespace Jalrora.Core
{
    internal sealed class ToolboxSetConditionAttribute
    {
        internal static QueueLayout<EditorService> ProcessFunction(ControlResolver e)
        {
            return e.OnSuccess;
        }
    }
}
