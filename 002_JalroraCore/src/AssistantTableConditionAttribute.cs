namespace Jalrora.Core
{
    internal sealed class AssistantTableConditionAttribute
    {
    }
}
