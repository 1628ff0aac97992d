namespace Jalrora.Core
{
    internal sealed class AssistantContextConditionAttribute
    {
    }
}
