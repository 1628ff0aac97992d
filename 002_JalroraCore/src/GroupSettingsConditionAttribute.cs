namespace Jalrora.Core
{
    internal sealed class GroupSettingsConditionAttribute
    {
    }
}
