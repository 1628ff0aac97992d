namespace Jalrora.Core
{
    internal sealed class AssistantSite
    {
    }
}
