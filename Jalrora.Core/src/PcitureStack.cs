namespace Jalrora.Core
{
    internal sealed class PcitureStack
    {
        internal static string[] ProcessFunction(RegistryDictionary e)
        {
            return e.RelayPasswords;
        }
    }
}
