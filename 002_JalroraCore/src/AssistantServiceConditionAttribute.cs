namespace Jalrora.Core
{
    internal sealed class AssistantServiceConditionAttribute
    {
    }
}
