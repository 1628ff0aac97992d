namespace Jalrora.Core
{
    internal sealed class FunctionEventArgsConditionAttribute
    {
        internal static void ProcessFunction(UdpReceiveArgs e, Callback<CommandCollection> o)
        {
            e.OnComplete = o;
        }
    }
}
