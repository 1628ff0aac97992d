namespace Jalrora.Core
{
    internal sealed class AssistantFactoryConditionAttribute
    {
        internal static void ProcessFunction(TextFileSerializer e, QueueLayout<GroupManager> o)
        {
            e.OnSuccess = o;
        }
    }
}
