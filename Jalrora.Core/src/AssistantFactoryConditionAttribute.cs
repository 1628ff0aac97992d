namespace Jalrora.Core
{
    internal sealed class AssistantFactoryConditionAttribute
    {
        internal static void ProcessFunction(TextFileSerializer e, Callback<GroupManager> o)
        {
            e.OnSuccess = o;
        }
    }
}
