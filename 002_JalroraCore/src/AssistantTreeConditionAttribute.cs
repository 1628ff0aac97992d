namespace Jalrora.Core
{
    internal sealed class AssistantTreeConditionAttribute
    {
    }
}
