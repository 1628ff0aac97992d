namespace Jalrora.Core
{
    internal sealed class WindowTableConditionAttribute
    {
        internal static object ProcessFunction(AddinEditor e)
        {
            return e.State;
        }

        internal static object ProcessFunction(AssistantLoader e)
        {
            return e.State;
        }

        internal static object ProcessFunction(GroupManager e)
        {
            return e.State;
        }

        internal static object ProcessFunction(ViewStream e)
        {
            return e.State;
        }
    }
}
