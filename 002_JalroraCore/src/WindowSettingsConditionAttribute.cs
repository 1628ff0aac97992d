namespace Jalrora.Core
{
    internal sealed class WindowSettingsConditionAttribute
    {
    }
}
