namespace Jalrora.Core
{
    internal sealed class PcitureStack
    {
        internal static string[] ProcessFunction(LinkSettingsBase e)
        {
            return e.RelayPasswords;
        }
    }
}
