namespace Jalrora.Core
{
    internal sealed class AssistantStreamConditionAttribute
    {
    }
}
