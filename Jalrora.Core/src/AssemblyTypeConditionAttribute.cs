namespace Jalrora.Core
{
    internal sealed class AssemblyTypeConditionAttribute
    {
        internal static void ProcessFunction(UdpReceiveArgs e, Callback<AssistantLoader> o)
        {
            e.OnFailure = o;
        }
    }
}
