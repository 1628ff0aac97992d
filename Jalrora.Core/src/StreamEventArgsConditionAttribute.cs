namespace Jalrora.Core
{
    internal sealed class StreamEventArgsConditionAttribute
    {
        internal static QueueLayout<OptionsTree> ProcessFunction(JoinArgs e)
        {
            return e.OnReceive;
        }
    }
}
