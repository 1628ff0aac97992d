namespace Jalrora.Core
{
    internal sealed class AssistantDesignerConditionAttribute
    {
    }
}
