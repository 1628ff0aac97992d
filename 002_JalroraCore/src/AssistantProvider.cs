namespace Jalrora.Core
{
    internal sealed class AssistantProvider
    {
    }
}
