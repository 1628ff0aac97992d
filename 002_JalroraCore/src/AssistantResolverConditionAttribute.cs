namespace Jalrora.Core
{
    internal sealed class AssistantResolverConditionAttribute
    {
    }
}
