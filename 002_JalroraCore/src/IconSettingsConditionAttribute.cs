namespace Jalrora.Core
{
    internal sealed class IconSettingsConditionAttribute
    {
    }
}
