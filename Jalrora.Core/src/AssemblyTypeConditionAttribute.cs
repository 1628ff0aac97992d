namespace Jalrora.Core
{
    internal sealed class AssemblyTypeConditionAttribute
    {
        internal static void ProcessFunction(UdpReceiveArgs e, QueueLayout<AssistantLoader> o)
        {
            e.OnFailure = o;
        }
    }
}
