namespace Jalrora.Core
{
    internal sealed class ToolboxSetConditionAttribute
    {
        internal static QueueLayout<EditorService> ProcessFunction(JoinConferenceArgs e)
        {
            return e.OnSuccess;
        }
    }
}
