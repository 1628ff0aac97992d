namespace Jalrora.Core
{
    internal sealed class ToolboxSetConditionAttribute
    {
        internal static Callback<EditorService> ProcessFunction(JoinConferenceArgs e)
        {
            return e.OnSuccess;
        }
    }
}
