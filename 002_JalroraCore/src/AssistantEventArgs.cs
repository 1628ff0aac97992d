namespace Jalrora.Core
{
    internal sealed class AssistantEventArgs
    {
    }
}
