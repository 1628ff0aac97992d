namespace Jalrora.Core
{
    internal sealed class AssistantOptions
    {
    }
}
