namespace Jalrora.Core
{
    internal sealed class AssistantToken
    {
    }
}
