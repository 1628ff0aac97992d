namespace Jalrora.Core
{
    internal sealed class BuilderSettingsConditionAttribute
    {
    }
}
