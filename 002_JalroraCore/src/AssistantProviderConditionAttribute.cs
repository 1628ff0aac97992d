namespace Jalrora.Core
{
    internal sealed class AssistantProviderConditionAttribute
    {
    }
}
