namespace Jalrora.Core
{
    internal sealed class AssistantSettingsConditionAttribute
    {
    }
}
