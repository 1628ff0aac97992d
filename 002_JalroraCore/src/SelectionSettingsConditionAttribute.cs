namespace Jalrora.Core
{
    internal sealed class SelectionSettingsConditionAttribute
    {
    }
}
