namespace Jalrora.Core
{
    internal sealed class GroupSettingsConditionAttribute
    {
        internal static void ProcessFunction(ToolboxCollection e, System.Collections.Specialized.NameValueCollection o)
        {
            e.Headers = o;
        }
    }
}
