namespace Jalrora.Core
{
    internal sealed class AssistantAttributeActionInfo
    {
    }
}
