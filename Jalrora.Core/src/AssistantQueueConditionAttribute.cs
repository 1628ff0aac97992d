namespace Jalrora.Core
{
    internal sealed class AssistantQueueConditionAttribute
    {
        internal static string ProcessFunction(VALMEBEX.WebSync.Message e) { return e.Id; }
    }
}
