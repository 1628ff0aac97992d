namespace Jalrora.Core
{
    internal sealed class AssistantFactoryActionInfo
    {
    }
}
