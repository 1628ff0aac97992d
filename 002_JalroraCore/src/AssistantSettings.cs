namespace Jalrora.Core
{
    internal sealed class AssistantSettings
    {
    }
}
