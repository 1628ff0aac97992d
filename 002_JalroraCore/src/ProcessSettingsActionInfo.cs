namespace Jalrora.Core
{
    internal sealed class ProcessSettingsActionInfo
    {
    }
}
