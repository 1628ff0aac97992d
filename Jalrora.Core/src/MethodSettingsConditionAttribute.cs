namespace Jalrora.Core
{
    internal sealed class MethodSettingsConditionAttribute
    {
        internal static byte[] ProcessFunction(PcitureLayout e)
        {
            return e.SecretKey;
        }
    }
}
