namespace Jalrora.Core
{
    internal sealed class AssistantListConditionAttribute
    {
        internal static string ProcessFunction(PathList e)
        {
            return e.SdpMediaType;
        }
    }
}
