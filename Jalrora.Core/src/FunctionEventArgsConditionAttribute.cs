namespace Jalrora.Core
{
    internal sealed class FunctionEventArgsConditionAttribute
    {
        internal static void ProcessFunction(CommandLoader e, QueueLayout<CommandCollection> o)
        {
            e.OnComplete = o;
        }
    }
}
