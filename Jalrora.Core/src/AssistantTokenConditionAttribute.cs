namespace Jalrora.Core
{
    internal sealed class AssistantTokenConditionAttribute
    {
        internal static void ProcessFunction(PathOptions e, System.Guid o) { e.InstanceId = o; }
    }
}
