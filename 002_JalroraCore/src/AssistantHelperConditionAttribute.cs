namespace Jalrora.Core
{
    internal sealed class AssistantHelperConditionAttribute
    {
    }
}
