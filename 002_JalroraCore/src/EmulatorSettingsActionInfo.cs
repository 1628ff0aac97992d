namespace Jalrora.Core
{
    internal sealed class EmulatorSettingsActionInfo
    {
    }
}
