namespace Jalrora.Core
{
    internal sealed class AssistantSerializer
    {
    }
}
