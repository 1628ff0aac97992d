namespace Jalrora.Core
{
    internal sealed class AssistantListConditionAttribute
    {
        internal static string ProcessFunction(IceCandidate e)
        {
            return e.SdpMediaType;
        }
    }
}
