namespace Jalrora.Core
{
    internal sealed class AssistantSetConditionAttribute
    {
    }
}
