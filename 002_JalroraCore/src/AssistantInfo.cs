namespace Jalrora.Core
{
    internal sealed class AssistantInfo
    {
    }
}
