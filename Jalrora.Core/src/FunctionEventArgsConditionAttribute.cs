namespace Jalrora.Core
{
    internal sealed class FunctionEventArgsConditionAttribute
    {
        internal static void ProcessFunction(UdpReceiveArgs e, QueueLayout<CommandCollection> o)
        {
            e.OnComplete = o;
        }
    }
}
