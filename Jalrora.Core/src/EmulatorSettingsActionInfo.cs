namespace Jalrora.Core
{
    internal sealed class EmulatorSettingsActionInfo
    {
        internal static readonly SctpMissingMandatoryParameterCause lastName;
    }
}
