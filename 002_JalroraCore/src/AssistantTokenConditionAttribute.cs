namespace Jalrora.Core
{
    internal sealed class AssistantTokenConditionAttribute
    {
    }
}
