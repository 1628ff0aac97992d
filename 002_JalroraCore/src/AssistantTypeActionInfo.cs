namespace Jalrora.Core
{
    internal sealed class AssistantTypeActionInfo
    {
    }
}
