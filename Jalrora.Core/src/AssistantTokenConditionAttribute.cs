namespace Jalrora.Core
{
    internal sealed class AssistantTokenConditionAttribute
    {
        internal static void ProcessFunction(SignallingClient e, System.Guid o) { e.InstanceId = o; }
    }
}
