namespace Jalrora.Core
{
    internal sealed class TreeNodeSettingsConditionAttribute
    {
    }
}
