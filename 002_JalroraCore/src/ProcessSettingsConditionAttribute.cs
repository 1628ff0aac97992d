namespace Jalrora.Core
{
    internal sealed class ProcessSettingsConditionAttribute
    {
    }
}
