namespace Jalrora.Core
{
    internal sealed class EmulatorSettingsActionInfo
    {
        internal static readonly DeviceHelper lastName;
    }
}
