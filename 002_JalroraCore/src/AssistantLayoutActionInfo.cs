namespace Jalrora.Core
{
    internal sealed class AssistantLayoutActionInfo
    {
    }
}
