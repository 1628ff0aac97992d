namespace Jalrora.Core
{
    internal sealed class FileSettingsConditionAttribute
    {
    }
}
