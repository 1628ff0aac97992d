namespace Jalrora.Core
{
    internal sealed class AssistantStream
    {
    }
}
