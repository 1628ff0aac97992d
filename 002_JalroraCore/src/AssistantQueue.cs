namespace Jalrora.Core
{
    internal sealed class AssistantQueue
    {
    }
}
