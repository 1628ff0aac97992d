namespace Jalrora.Core
{
    internal sealed class AssistantFactoryConditionAttribute
    {
    }
}
