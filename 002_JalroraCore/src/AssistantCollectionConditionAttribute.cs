namespace Jalrora.Core
{
    internal sealed class AssistantCollectionConditionAttribute
    {
    }
}
