namespace Jalrora.Core
{
    internal sealed class StreamEventArgsConditionAttribute
    {
        internal static QueueLayout<OptionsTree> ProcessFunction(AssistantSet e)
        {
            return e.OnReceive;
        }
    }
}
