namespace Jalrora.Core
{
    internal sealed class AssistantManagerConditionAttribute
    {
    }
}
