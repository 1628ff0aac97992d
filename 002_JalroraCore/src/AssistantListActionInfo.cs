namespace Jalrora.Core
{
    internal sealed class AssistantListActionInfo
    {
    }
}
