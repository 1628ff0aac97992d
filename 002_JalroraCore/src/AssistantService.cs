namespace Jalrora.Core
{
    internal sealed class AssistantService
    {
    }
}
