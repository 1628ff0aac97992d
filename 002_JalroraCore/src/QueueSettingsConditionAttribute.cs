namespace Jalrora.Core
{
    internal sealed class QueueSettingsConditionAttribute
    {
    }
}
